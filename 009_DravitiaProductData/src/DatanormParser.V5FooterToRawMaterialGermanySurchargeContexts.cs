using System;
using System.Diagnostics;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	public partial class V5_FooterRecordContext : ParserRuleContext {
		/// <summary>
		/// Index i counts only semicolon terminals that are direct children of this context,
		/// starting at 0. Past the last one the result is null. Semicolons nested inside
		/// stringWithSemicolon children are not counted.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		/// <summary>
		/// Returns the first compileUnit child, or null when parsing failed before reaching it. A
		/// record whose context holds an exception may therefore return null here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public  CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		/// <summary>
		/// Returns every digitorspace child in tree order across all fields. The slot each item
		/// came from is lost here, so use the numbered field lists when the slot matters.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		/// <summary>
		/// Index i counts into that merged list, not into one field. For example, digitorspace(0)
		/// is the first item of whichever digit slot is the first non-empty one.
		/// </summary>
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
		/// The numbered lists start as empty lists, not null. An absent field shows up as Count ==
		/// 0, not as a missing list.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<DigitorspaceContext> _field02 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
		public V5_FooterRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// RuleIndex must return this record's own rule constant. Code that maps a context back to
		/// its rule relies on it.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_FooterRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			// A listener that does not implement IDatanormListener gets no callback for this
			// record. The tree walk still enters its children.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_FooterRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_FooterRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			// A visitor that is not an IDatanormVisitor falls back to VisitChildren. The children
			// are still visited, but no record-specific visit runs.
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_FooterRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class V5_GraphicsRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public StringWithSemicolonContext _stringWithSemicolon;
		public DigitorspaceContext _digitorspace;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public  CompileUnitContext compileUnit() {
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
		/// <summary>
		/// Several lists share an item type (field03 and field05 to field08), so a slot is
		/// identified by its list, not by the type of its items.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field08 = new List<StringWithSemicolonContext>();
		public V5_GraphicsRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_GraphicsRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_GraphicsRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_GraphicsRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_GraphicsRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class V5_HeaderRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public  CompileUnitContext compileUnit() {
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
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field08 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field09 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field12 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field13 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field14 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field15 = new List<StringWithSemicolonContext>();
		public V5_HeaderRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_HeaderRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_HeaderRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_HeaderRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_HeaderRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Holds one price record as filled by v5_PriceRecord. _letter, _string and _digitorspace are
	/// reassigned for every item parsed, so afterwards they hold only the last item of their kind.
	/// </summary>
	public class V5_PriceRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public  CompileUnitContext compileUnit() {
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
		/// field01 holds at most one item, because the leading letter is optional and never
		/// repeated. For NN from 02 to 13, fieldNN holds the items after the (NN-1)th separator.
		/// For example, field05 holds what lies between the 4th and 5th separators.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		/// <summary>
		/// Ten digit slots (03, 04, 05 and 07 to 13) share DigitorspaceContext, and digitorspace()
		/// merges all of them. If field03 and field04 are empty, digitorspace(0) belongs to
		/// field05.
		/// </summary>
		public IList<DigitorspaceContext> _field03 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		/// <summary>
		/// field06 is the only text-with-semicolon slot in this record, so stringWithSemicolon(i)
		/// and _field06[i] refer to the same item.
		/// </summary>
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field07 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field12 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field13 = new List<DigitorspaceContext>();
		public V5_PriceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_PriceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_PriceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_PriceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_PriceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class V5_ProductGroupRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringWithSemicolonContext _stringWithSemicolon;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public  CompileUnitContext compileUnit() {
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
		/// <summary>
		/// field04 keeps everything up to compileUnit, including separators and any text that would
		/// otherwise form further fields.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringWithSemicolonContext> _field02 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field04 = new List<StringWithSemicolonContext>();
		public V5_ProductGroupRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_ProductGroupRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_ProductGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_ProductGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_ProductGroupRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class V5_QuantityBasedManualSelectionSurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public  CompileUnitContext compileUnit() {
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
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		/// <summary>
		/// field06 and field07 are adjacent slots of the same type. Only these two lists show where
		/// one field ends and the next begins.
		/// </summary>
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		/// <summary>
		/// Nine digit slots (04, 08 and 10 to 16) share DigitorspaceContext, so digitorspace()
		/// alone cannot tell them apart.
		/// </summary>
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<StringContext> _field09 = new List<StringContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field12 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field13 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field14 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field15 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field16 = new List<DigitorspaceContext>();
		public V5_QuantityBasedManualSelectionSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v5_QuantityBasedManualSelectionSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_QuantityBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_QuantityBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_QuantityBasedManualSelectionSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_RawMaterialGermanySurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public  CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		/// <summary>
		/// Returns the StringContext children in tree order across every string slot, without their
		/// field boundaries.
		/// </summary>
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
	}
}
