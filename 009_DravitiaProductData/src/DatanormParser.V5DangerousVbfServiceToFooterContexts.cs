/*
 * Holds the parse-tree node types for the V5_ record rules of DatanormParser, from the dangerous
 * VBF service record through the footer record. Each node is built from its parent node and the
 * invoking ATN state, then holds the letter, string, stringWithSemicolon, digitorspace and
 * SEMICOLON children matched for that record. Callers read those children either through the
 * public labelled lists and single references or through typed accessors that search the child
 * list by type and position. A tree walker calls EnterRule before a node's children and ExitRule
 * after them, and Accept routes visitors; all three dispatch to the record-specific
 * IDatanormListener or IDatanormVisitor method and fall back for any other listener or visitor
 * type.
 */
using System.Diagnostics;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	public partial class V5_DangerousVbfServiceRecordContext : ParserRuleContext {
		/// <summary>
		/// Each labelled list starts empty, not null, so code reading a field that the input never
		/// filled gets an empty list it can iterate or check Count on. The number in a label is not
		/// an index into the node's children.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<StringContext> _field04 = new List<StringContext>();
		/// <summary>
		/// The letter list comes first and three string lists follow; after that
		/// stringWithSemicolon and digitorspace lists interleave, so _field05, _field07 and
		/// _field08 collect stringWithSemicolon nodes while _field06, _field09, _field10 and
		/// _field11 collect digitorspace nodes.
		/// </summary>
		public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field06 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field08 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		/// <summary>
		/// Links the node to its parent and records the ATN state that invoked the rule; the lists
		/// above are already allocated by their initializers before this body runs.
		/// </summary>
		public V5_DangerousVbfServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Returns the rule's constant so the runtime can map this node to its rule name, for
		/// example when printing the tree; each context class here returns a different constant,
		/// and a wrong one would make the node report as another record.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_DangerousVbfServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			// The as-cast yields null for any listener that is not an IDatanormListener, and the
			// null check then skips the call, so generic listeners pass over this node without
			// error.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_DangerousVbfServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			// Runs after the node's children have been walked, mirroring EnterRule; a listener
			// finishing work for this record here can rely on every child callback having already
			// run.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_DangerousVbfServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			// A visitor that implements IDatanormVisitor gets the record-specific callback; any
			// other visitor falls back to VisitChildren, which visits each child in order and
			// combines the results by that visitor's own rules.
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_DangerousVbfServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_DateBasedManualSelectionSurchargeRecordContext : ParserRuleContext {
		/// <summary>
		/// _letter, _string, _digitorspace and _stringWithSemicolon are single references that
		/// start null and hold at most one node each, while the labelled lists beside them can hold
		/// several.
		/// </summary>
		public LetterContext _letter;
		/// <summary>
		/// _field01 collects letter nodes; every record type in this file starts its labels with a
		/// letter list or a letter reference.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		/// <summary>
		/// Element types alternate in this record's labels: _field09 collects string nodes while
		/// _field08 and _field10 collect digitorspace nodes, so a consumer must match each field's
		/// element type rather than assume one type per range of numbers.
		/// </summary>
		public IList<StringContext> _field09 = new List<StringContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field12 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field13 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field14 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field15 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field16 = new List<DigitorspaceContext>();
		/// <summary>
		/// Returns every SEMICOLON terminal among the direct children as an array in input order,
		/// empty rather than null when the record has none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V5_DateBasedManualSelectionSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_DateBasedManualSelectionSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_DateBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_DateBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_DateBasedManualSelectionSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_DeletionOrArticleNumberChangeRecordContext : ParserRuleContext {
		/// <summary>
		/// Follows the same pattern of single references beside labelled lists as the surcharge
		/// record, with five lists covering letter, string, stringWithSemicolon and digitorspace
		/// elements.
		/// </summary>
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field04 = new List<StringWithSemicolonContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		/// <summary>
		/// Returns null whenever this record's children include no compile unit node, so callers
		/// must check before use.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		public V5_DeletionOrArticleNumberChangeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_DeletionOrArticleNumberChangeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Dispatch matches ExitRule below: a listener that opens some state for this record on
			// enter and closes it on exit sees both calls or neither.
			if (typedListener != null) typedListener.EnterV5_DeletionOrArticleNumberChangeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_DeletionOrArticleNumberChangeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_DeletionOrArticleNumberChangeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_DimensionRecordContext : ParserRuleContext {
		/// <summary>
		/// Dimension record labels: _field02, _field03 and _field05 collect string nodes, _field04
		/// digitorspace nodes, and _field06 and _field07 stringWithSemicolon nodes, so field order
		/// does not follow element type.
		/// </summary>
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V5_DimensionRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_DimensionRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_DimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_DimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_DimensionRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_Din4000ServiceRecordContext : ParserRuleContext {
		/// <summary>
		/// This record has the most labels in the file: after a letter list, three string lists and
		/// a digitorspace list, _field06 through _field28 are all stringWithSemicolon lists except
		/// _field08, which collects digitorspace nodes.
		/// </summary>
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<StringContext> _field04 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field09 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field12 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field13 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field14 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field15 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field16 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field17 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field18 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field19 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field20 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field21 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field22 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field23 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field24 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field25 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field26 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field27 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field28 = new List<StringWithSemicolonContext>();
		/// <summary>
		/// With this many children, positional lookups count only nodes of the requested type:
		/// stringWithSemicolon(0) is the first such node even when children of other kinds come
		/// before it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V5_Din4000ServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_Din4000ServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_Din4000ServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_Din4000ServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_Din4000ServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_DiscountGroupRecordContext : ParserRuleContext {
		/// <summary>
		/// The discount group record's labels run letter list, stringWithSemicolon list, two
		/// digitorspace lists, then a final stringWithSemicolon list.
		/// </summary>
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field02 = new List<StringWithSemicolonContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field03 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		public V5_DiscountGroupRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Returns RULE_v5_DiscountGroupRecord, which tree printing and error reporting use to name
		/// this node.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_DiscountGroupRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_DiscountGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_DiscountGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_DiscountGroupRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_FooterRecordContext : ParserRuleContext {
		/// <summary>
		/// The footer record declares single references for a letter, a digitorspace and a
		/// stringWithSemicolon node rather than lists; each holds at most one node and is null
		/// until assigned.
		/// </summary>
		public LetterContext _letter;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		/// <summary>
		/// Returns the SEMICOLON terminals among the footer's direct children, empty when there are
		/// none; to reach a specific separator, index the returned array after checking its length,
		/// since indexing past the end throws.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
	}
}
