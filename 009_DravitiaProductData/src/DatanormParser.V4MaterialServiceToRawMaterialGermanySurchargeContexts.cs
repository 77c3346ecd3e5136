// Generated from ./Datanorm.g4 by ANTLR 4.13.1
// ReSharper disable All
#pragma warning disable 162, 219, 419, 1591, 500, 514, 169
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	public partial class V4_MaterialServiceRecordContext : ParserRuleContext {
		/// <summary>
		/// The lists follow the field order of v4_MaterialServiceRecord. Their element types must
		/// match what that method adds: one letter list, three string lists, six digitorspace
		/// lists, then one stringWithSemicolon list.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<StringContext> _field04 = new List<StringContext>();
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field06 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field07 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
		/// <summary>
		/// invokingState is the State value of the caller at the moment this rule was entered.
		/// </summary>
		public V4_MaterialServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// RuleIndex ties this node to RULE_v4_MaterialServiceRecord. Rule-name lookups and tree
		/// printing rely on it.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_MaterialServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			// A listener that does not implement IDatanormListener gets no callback for this rule,
			// and the walk continues without error.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_MaterialServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_MaterialServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			// A visitor that does not implement IDatanormVisitor<TResult> falls back to
			// VisitChildren, so the result comes from the children and not from a record-specific
			// method.
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_MaterialServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// This is the tree node for a price-change record, with 29 field lists. The single members
	/// _letter, _string, _stringWithSemicolon and _digitorspace hold the most recent child of that
	/// kind; each _fieldNN list keeps one field's children in input order.
	/// </summary>
	public class V4_PriceChangeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public StringWithSemicolonContext _stringWithSemicolon;
		public DigitorspaceContext _digitorspace;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field06 = new List<DigitorspaceContext>();
		public IList<StringContext> _field07 = new List<StringContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field12 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field13 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field14 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field15 = new List<DigitorspaceContext>();
		public IList<StringContext> _field16 = new List<StringContext>();
		public IList<DigitorspaceContext> _field17 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field18 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field19 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field20 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field21 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field22 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field23 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field24 = new List<DigitorspaceContext>();
		public IList<StringContext> _field25 = new List<StringContext>();
		public IList<DigitorspaceContext> _field26 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field27 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field28 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field29 = new List<DigitorspaceContext>();
		public V4_PriceChangeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v4_PriceChangeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// This returns null when fewer than i + 1 such tokens exist.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// This returns the first CompileUnitContext child, or null when the parse stopped
			// before reaching it.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// This returns null when the optional leading letter was absent from the input.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// The index counts StringContext children across all fields, not within one field. The
			// result is null when i is out of range.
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
			// Digitorspace children from different fields are merged here in input order. An empty
			// field adds nothing, so positions shift.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_PriceChangeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_PriceChangeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_PriceChangeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// This is the tree node for a product-group record. Fields 03–06 are all stringWithSemicolon
	/// lists, so stringWithSemicolon(i) cannot tell them apart; use the field lists instead.
	/// </summary>
	public class V4_ProductGroupRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field04 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public V4_ProductGroupRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// This is matched against RULE_v4_ProductGroupRecord. A wrong value would mislabel the
		/// node in rule-name lookups.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_ProductGroupRecord; } }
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
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_ProductGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_ProductGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_ProductGroupRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// This has the same field layout as V4_QuantityBasedScaledPricesSurchargeRecordContext, but it
	/// is a separate type with its own listener and visitor callbacks.
	/// </summary>
	public class V4_QuantityBasedManualSelectionSurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<DigitorspaceContext> _field06 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		public V4_QuantityBasedManualSelectionSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// This value is the only thing besides the class type that tells this node apart from the
		/// scaled-prices surcharge context.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_QuantityBasedManualSelectionSurchargeRecord; } }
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
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// This dispatches only to the manual-selection callback. A handler written for the
			// scaled-prices record will not see these nodes.
			if (typedListener != null) typedListener.EnterV4_QuantityBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_QuantityBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_QuantityBasedManualSelectionSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// The layout is identical to the manual-selection surcharge context, so code handling one must
	/// check the context type rather than infer it from the fields.
	/// </summary>
	public class V4_QuantityBasedScaledPricesSurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<DigitorspaceContext> _field06 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		public V4_QuantityBasedScaledPricesSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// This differs from the manual-selection context only by rule index and callbacks.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_QuantityBasedScaledPricesSurchargeRecord; } }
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
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_QuantityBasedScaledPricesSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_QuantityBasedScaledPricesSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_QuantityBasedScaledPricesSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// This has ten field lists and no stringWithSemicolon field, which is why it has no accessor
	/// for that rule.
	/// </summary>
	public class V4_RawMaterialGermanySurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<StringContext> _field06 = new List<StringContext>();
		public IList<DigitorspaceContext> _field07 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public V4_RawMaterialGermanySurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// This is matched against RULE_v4_RawMaterialGermanySurchargeRecord for rule-name lookups.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_RawMaterialGermanySurchargeRecord; } }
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
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_RawMaterialGermanySurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_RawMaterialGermanySurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Without an IDatanormVisitor the call falls back to the children, so the surcharge
			// fields are visited one by one and no record-level result is produced.
			if (typedVisitor != null) return typedVisitor.VisitV4_RawMaterialGermanySurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
}
#pragma warning restore 162, 219, 419, 1591, 500, 514, 169
