/*
 * Defines parse-tree node classes for several Datanorm version-5 record rules and for a
 * string-plus-semicolon rule, all built on the Antlr4 runtime's ParserRuleContext. Child nodes and
 * tokens sit in the base class's child list, and the typed accessors search that list by child
 * type and by position among children of that type. Separately, each record class carries public
 * numbered list fields, which start empty and are never filled by anything in these classes. The
 * record classes connect to tree walkers through EnterRule/ExitRule for listeners and Accept for
 * visitors. Those methods call the record-specific callback only when the walker implements the
 * Datanorm interface.
 */
#pragma warning disable antlr
using System.Diagnostics;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	public partial class V5_RawMaterialGermanySurchargeRecordContext : ParserRuleContext {
		/// <summary>
		/// Twelve lists, one per numbered field position, and each list's element type fixes what
		/// may be stored there. Position 1 holds letter nodes, positions 2, 3, 5 and 6 hold string
		/// nodes, and positions 4 and 7 to 12 hold digit-or-space nodes. This class has no typed
		/// child accessors, so these lists and the base child list are the only ways to reach its
		/// parts.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field04 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.StringContext> _field05 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field06 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field07 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field08 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field09 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field10 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field11 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field12 = new List<DatanormParser.DigitorspaceContext>();
		/// <summary>
		/// Both arguments go straight to the base constructor. The parent links this node into the
		/// tree, and invokingState records the state of the parent rule that started this one.
		/// </summary>
		public V5_RawMaterialGermanySurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// The runtime uses this rule number to identify the node, for example when mapping it to a
		/// rule name while printing a tree.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_RawMaterialGermanySurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_RawMaterialGermanySurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			// Mirrors EnterRule: nothing happens for a listener outside the Datanorm interface.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_RawMaterialGermanySurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_RawMaterialGermanySurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_RawMaterialSurchargeRecordContext : ParserRuleContext {
		/// <summary>
		/// These slots hold one node each and start null. Unlike the numbered lists, a slot keeps
		/// only the node last assigned to it when a kind of child repeats.
		/// </summary>
		public DatanormParser.LetterContext _letter;
		public DatanormParser.StringContext _string;
		public DatanormParser.DigitorspaceContext _digitorspace;
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode SEMICOLON(int i) {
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
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field04 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.StringContext> _field05 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field06 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field07 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.StringContext> _field08 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field09 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field10 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field11 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field12 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field13 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field14 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field15 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field16 = new List<DatanormParser.DigitorspaceContext>();
		public V5_RawMaterialSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Together with the callback names below, this rule number is what separates this node
		/// type from the other record contexts.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_RawMaterialSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_RawMaterialSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_RawMaterialSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_RawMaterialSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_TextRecordContext : ParserRuleContext {
		public DatanormParser.LetterContext _letter;
		public DatanormParser.StringContext _string;
		public DatanormParser.DigitorspaceContext _digitorspace;
		/// <summary>
		/// Holds one string-with-semicolon node. That child owns its own semicolon token, so the
		/// token is not a direct child of this record.
		/// </summary>
		public DatanormParser.StringWithSemicolonContext _stringWithSemicolon;
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode SEMICOLON(int i) {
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
		/// <summary>
		/// Six lists: a letter, two strings, two digit-or-space nodes, then one
		/// string-with-semicolon list last. The last position is the only one whose node brings its
		/// own trailing semicolon.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field04 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field05 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field06 = new List<DatanormParser.StringWithSemicolonContext>();
		public V5_TextRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies the text-record rule; the listener and visitor callbacks below are matched to
		/// this node type by name.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_TextRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_TextRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_TextRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_TextRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_ValidityDateServiceRecordContext : ParserRuleContext {
		/// <summary>
		/// Single-node slots that start null. They are separate from the numbered lists, so code
		/// should read whichever one the tree builder actually fills.
		/// </summary>
		public DatanormParser.LetterContext _letter;
		public DatanormParser.StringContext _string;
		public DatanormParser.DigitorspaceContext _digitorspace;
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode SEMICOLON(int i) {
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
		/// <summary>
		/// Four lists: a letter, two strings and one digit-or-space node. The VAT record below has
		/// exactly the same layout, so only the node's type, RuleIndex and callbacks tell the two
		/// apart.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field04 = new List<DatanormParser.DigitorspaceContext>();
		public V5_ValidityDateServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Because the field layout matches the VAT record, this number is the reliable way to tell
		/// which of the two rules produced the node.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_ValidityDateServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Reaches only listeners implementing IDatanormListener.
			if (typedListener != null) typedListener.EnterV5_ValidityDateServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_ValidityDateServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// A visitor that treats validity-date and VAT records alike still needs both
			// VisitV5_ValidityDateServiceRecord and VisitV5_VatServiceRecord, since each node
			// calls only its own method.
			if (typedVisitor != null) return typedVisitor.VisitV5_ValidityDateServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_VatServiceRecordContext : ParserRuleContext {
		public DatanormParser.LetterContext _letter;
		public DatanormParser.StringContext _string;
		public DatanormParser.DigitorspaceContext _digitorspace;
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode SEMICOLON(int i) {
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
		/// <summary>
		/// Same four-list layout as the validity-date record: a letter, two strings and one
		/// digit-or-space node.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field04 = new List<DatanormParser.DigitorspaceContext>();
		public V5_VatServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies the VAT record rule. Code branching on RuleIndex must use this value, not the
		/// field layout.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_VatServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_VatServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_VatServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Dispatches to the VAT-specific visit method; any other visitor walks the children
			// generically.
			if (typedVisitor != null) return typedVisitor.VisitV5_VatServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_Wst1ServiceRecordContext : ParserRuleContext {
		public DatanormParser.LetterContext _letter;
		public DatanormParser.StringContext _string;
		/// <summary>
		/// Single slot for a string-with-semicolon child. It starts null and holds at most one
		/// node, while _field05 can collect several.
		/// </summary>
		public DatanormParser.StringWithSemicolonContext _stringWithSemicolon;
		public DatanormParser.DigitorspaceContext _digitorspace;
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode SEMICOLON(int i) {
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
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// Returns the string-with-semicolon children in input order. Their semicolons belong
			// to them, not to this record.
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
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field04 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field05 = new List<DatanormParser.StringWithSemicolonContext>();
		public IList<DatanormParser.DigitorspaceContext> _field06 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field07 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field08 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field09 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field10 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field11 = new List<DatanormParser.DigitorspaceContext>();
		public V5_Wst1ServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies the Wst1 record rule, so nodes of this type can be told apart from Wst2
		/// nodes, whose leading fields have the same kinds.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_Wst1ServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_Wst1ServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_Wst1ServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Only a Datanorm visitor reaches the Wst1-specific method. Others get the generic
			// child walk.
			if (typedVisitor != null) return typedVisitor.VisitV5_Wst1ServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_Wst2ServiceRecordContext : ParserRuleContext {
		/// <summary>
		/// Single-node slots that start null. With several strings in the record, _string can keep
		/// only one of them.
		/// </summary>
		public DatanormParser.LetterContext _letter;
		public DatanormParser.StringContext _string;
		public DatanormParser.StringWithSemicolonContext _stringWithSemicolon;
		public DatanormParser.DigitorspaceContext _digitorspace;
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode SEMICOLON(int i) {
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
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// Returns this record's string-with-semicolon children in input order; empty when
			// there are none.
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
		/// <summary>
		/// Six lists with the same kinds as the first six positions of the Wst1 record: a letter,
		/// three strings, a string-with-semicolon and one digit-or-space node. Code shared between
		/// the two records can rely on positions 1 to 6 only.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field04 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field05 = new List<DatanormParser.StringWithSemicolonContext>();
		public IList<DatanormParser.DigitorspaceContext> _field06 = new List<DatanormParser.DigitorspaceContext>();
		public V5_Wst2ServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies the Wst2 rule; this number and the callbacks are what distinguish it from a
		/// Wst1 node with the same leading fields.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_Wst2ServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_Wst2ServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_Wst2ServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Dispatches to the Wst2-specific visit method, or falls back to the generic child
			// walk for other visitors.
			if (typedVisitor != null) return typedVisitor.VisitV5_Wst2ServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class StringWithSemicolonContext : ParserRuleContext {
		/// <summary>
		/// Returns the first string child, or null when there is none. The rule holds a string
		/// together with a semicolon token.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string() {
			return GetRuleContext<StringContext>(0);
		}
		/// <summary>
		/// Returns the first direct semicolon token, or null when it is missing.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public Antlr4.Runtime.Tree.ITerminalNode SEMICOLON() { return GetToken(DatanormParser.SEMICOLON, 0); }
		/// <summary>
		/// Has no numbered list fields, so the string and the semicolon are reached only through
		/// the two accessors above.
		/// </summary>
		public StringWithSemicolonContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// This class has no EnterRule, ExitRule or Accept overrides. Listeners and visitors
		/// therefore get no Datanorm-specific callback for this node and reach it only through the
		/// base behaviour.
		/// </summary>
		public override int RuleIndex { get { return RULE_stringWithSemicolon; } }
	}
}
#pragma warning restore antlr
