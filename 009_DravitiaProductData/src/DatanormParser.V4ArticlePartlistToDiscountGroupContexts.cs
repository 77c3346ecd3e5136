/*
 * Defines parse-tree node types for several version-4 record rules of DatanormParser, all derived
 * from ANTLR's ParserRuleContext. Callers read a node's children through typed accessors that
 * filter the node's child list by token type or by rule-context type. Trees are walked either by a
 * listener, whose Enter and Exit hooks the node forwards to the matching IDatanormListener
 * methods, or by a visitor, forwarded to the matching IDatanormVisitor method. The nodes also
 * carry public label fields and per-field lists of child contexts, which no code in these classes
 * fills. A RuleIndex override ties a node type to its rule constant in DatanormParser.
 */
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

public partial class DatanormParser 
{
	public partial class V4_ArticlePartlistRecordContext : ParserRuleContext
	{
	    /// <summary>
	    /// _field01 to _field10 each start as an empty list, and the element type fixes which child
	    /// kind a list can hold; for example, _field04 accepts only DigitorspaceContext nodes. The
	    /// lists are public and mutable, so any code holding the node can add to them or replace
	    /// them.
	    /// </summary>
	    public IList<LetterContext> _field01 = new List<LetterContext>();
	    public IList<StringContext> _field02 = new List<StringContext>();
	    public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
	    public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
	    public IList<StringContext> _field05 = new List<StringContext>();
	    public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
	    public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
	    public IList<StringWithSemicolonContext> _field09 = new List<StringWithSemicolonContext>();
	    public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
	    /// <summary>
	    /// Passes parent and invokingState to ParserRuleContext, which records the parent link.
	    /// invokingState is the ATN state the rule was entered from, or -1 for a root node. Nothing
	    /// else is set, so every field list stays empty here.
	    /// </summary>
	    public V4_ArticlePartlistRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Returns the rule constant that identifies this node's grammar rule; tree printing and
		/// error reporting use it to look up the rule name.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_ArticlePartlistRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			// ParseTreeWalker calls this before walking the children. For a listener that is not
			// an IDatanormListener, the 'as' cast yields null and the hook silently does nothing
			// instead of throwing.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_ArticlePartlistRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			// Runs after all children have been walked, so a listener that sees this exit has
			// already seen every nested record element.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_ArticlePartlistRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			// A visitor that is not an IDatanormVisitor<TResult> falls back to VisitChildren,
			// which visits each child in order and combines the results through the visitor's
			// AggregateResult. A generic visitor therefore still reaches the nested nodes.
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_ArticlePartlistRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the rule RULE_v4_ArticleRecord01. Unlike the partlist node, it also exposes typed
	/// accessors over its children.
	/// </summary>
	public class V4_ArticleRecord01Context : ParserRuleContext
	{
	    /// <summary>
	    /// Single-node labels, one per child kind, separate from the lists below. They are null
	    /// until assigned, and nothing in this class assigns them.
	    /// </summary>
	    public LetterContext _letter;
	    public StringContext _string;
	    public DigitorspaceContext _digitorspace;
	    public StringWithSemicolonContext _stringWithSemicolon;
	    [System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Index i is zero-based among SEMICOLON tokens only. For a node with three semicolons,
			// SEMICOLON(2) is the last one and SEMICOLON(3) returns null rather than throwing.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// Returns the first CompileUnitContext child, or null if the node has none.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// Returns only the first LetterContext child; any further letters are reachable only
			// through the child list or _field01.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// The zero-based index counts StringContext children only, skipping tokens and other
			// rule types; returns null when out of range.
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			// Collects every DigitorspaceContext child in order; the result is a new array, so
			// changing it does not alter the tree.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			// Same zero-based, type-filtered indexing as @string(i): for example, digitorspace(0)
			// is the first digit-or-space child even if strings come before it.
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// Returns all StringWithSemicolonContext children in order, or an empty array.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			// Returns null when i is at least the number of StringWithSemicolonContext children.
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
	    /// <summary>
	    /// Thirteen field lists, each empty at construction. Their element types follow the layout
	    /// the declarations give: _field02 and _field03 are both StringContext, and _field07 and
	    /// _field08 are both DigitorspaceContext.
	    /// </summary>
	    public IList<LetterContext> _field01 = new List<LetterContext>();
	    public IList<StringContext> _field02 = new List<StringContext>();
	    public IList<StringContext> _field03 = new List<StringContext>();
	    public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
	    public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
	    public IList<DigitorspaceContext> _field07 = new List<DigitorspaceContext>();
	    public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
	    public IList<StringWithSemicolonContext> _field09 = new List<StringWithSemicolonContext>();
	    public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
	    public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field12 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field13 = new List<StringWithSemicolonContext>();
	    /// <summary>
	    /// Only links the node into the tree via the base constructor; the labels stay null and the
	    /// lists stay empty.
	    /// </summary>
	    public V4_ArticleRecord01Context(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies the node as RULE_v4_ArticleRecord01 for rule-name lookups.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_ArticleRecord01; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Forwards only to EnterV4_ArticleRecord01; listeners of other types are ignored
			// without error.
			if (typedListener != null) typedListener.EnterV4_ArticleRecord01(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Forwards to ExitV4_ArticleRecord01 after the children have been walked.
			if (typedListener != null) typedListener.ExitV4_ArticleRecord01(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Uses VisitV4_ArticleRecord01 when the visitor is typed, otherwise falls back to
			// visiting the children generically.
			if (typedVisitor != null) return typedVisitor.VisitV4_ArticleRecord01(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_ArticleRecord02, with the same accessor set as V4_ArticleRecord01 but a
	/// longer field-list layout.
	/// </summary>
	public class V4_ArticleRecord02Context : ParserRuleContext
	{
	    /// <summary>
	    /// Unset labels, null unless other code assigns them.
	    /// </summary>
	    public LetterContext _letter;
	    public StringContext _string;
	    public StringWithSemicolonContext _stringWithSemicolon;
	    public DigitorspaceContext _digitorspace;
	    [System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Zero-based among semicolons; an index past the last one gives null.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// First CompileUnitContext child, or null.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// First LetterContext child, or null.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// All StringContext children, or an empty array.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// i-th StringContext child, or null when out of range.
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// All StringWithSemicolonContext children, or an empty array.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			// i-th StringWithSemicolonContext child, or null when out of range.
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			// All DigitorspaceContext children, or an empty array.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			// i-th DigitorspaceContext child, or null when out of range.
			return GetRuleContext<DigitorspaceContext>(i);
		}
	    /// <summary>
	    /// Sixteen initially empty lists: _field04 to _field06 and _field10 to _field12 hold
	    /// StringWithSemicolonContext, while _field07 to _field09, _field13 and _field14 hold
	    /// DigitorspaceContext.
	    /// </summary>
	    public IList<LetterContext> _field01 = new List<LetterContext>();
	    public IList<StringContext> _field02 = new List<StringContext>();
	    public IList<StringContext> _field03 = new List<StringContext>();
	    public IList<StringWithSemicolonContext> _field04 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
	    public IList<DigitorspaceContext> _field07 = new List<DigitorspaceContext>();
	    public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
	    public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
	    public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field12 = new List<StringWithSemicolonContext>();
	    public IList<DigitorspaceContext> _field13 = new List<DigitorspaceContext>();
	    public IList<DigitorspaceContext> _field14 = new List<DigitorspaceContext>();
	    public IList<StringWithSemicolonContext> _field15 = new List<StringWithSemicolonContext>();
	    public IList<StringWithSemicolonContext> _field16 = new List<StringWithSemicolonContext>();
	    /// <summary>
	    /// Base-constructor call only; the lists are created empty by their initializers.
	    /// </summary>
	    public V4_ArticleRecord02Context(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps the node to RULE_v4_ArticleRecord02.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_ArticleRecord02; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// No-op for listeners that are not IDatanormListener.
			if (typedListener != null) typedListener.EnterV4_ArticleRecord02(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Runs after the children have been walked.
			if (typedListener != null) typedListener.ExitV4_ArticleRecord02(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Falls back to VisitChildren for untyped visitors.
			if (typedVisitor != null) return typedVisitor.VisitV4_ArticleRecord02(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_ControlRecord. It has no digit-or-space accessors, only letter, string and
	/// string-with-semicolon children.
	/// </summary>
	public class V4_ControlRecordContext : ParserRuleContext
	{
	    /// <summary>
	    /// Labels that stay null unless other code assigns them.
	    /// </summary>
	    public LetterContext _letter;
	    public StringContext _string;
	    public StringWithSemicolonContext _stringWithSemicolon;
	    [System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Zero-based among semicolons; returns null past the end.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// First CompileUnitContext child, or null.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// First LetterContext child, or null.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// All StringContext children, or an empty array.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// i-th StringContext child, or null.
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// All StringWithSemicolonContext children, or an empty array.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			// i-th StringWithSemicolonContext child, or null.
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
	    /// <summary>
	    /// Four empty lists; _field02 and _field04 both hold StringContext, with a
	    /// StringWithSemicolonContext list between them.
	    /// </summary>
	    public IList<LetterContext> _field01 = new List<LetterContext>();
	    public IList<StringContext> _field02 = new List<StringContext>();
	    public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
	    public IList<StringContext> _field04 = new List<StringContext>();
	    /// <summary>
	    /// Links the node under its parent and sets nothing else.
	    /// </summary>
	    public V4_ControlRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps the node to RULE_v4_ControlRecord.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_ControlRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Ignores listeners that are not IDatanormListener.
			if (typedListener != null) typedListener.EnterV4_ControlRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Called after the children have been walked.
			if (typedListener != null) typedListener.ExitV4_ControlRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Typed dispatch, otherwise a generic visit of the children.
			if (typedVisitor != null) return typedVisitor.VisitV4_ControlRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_DateBasedManualSelectionSurchargeRecord. Its labels, accessors and
	/// eleven-list layout match V4_DateBasedScaledPricesSurchargeRecordContext exactly, so only
	/// RuleIndex and the dispatch targets tell the two apart.
	/// </summary>
	public class V4_DateBasedManualSelectionSurchargeRecordContext : ParserRuleContext
	{
	    /// <summary>
	    /// Null labels unless other code assigns them.
	    /// </summary>
	    public LetterContext _letter;
	    public StringContext _string;
	    public DigitorspaceContext _digitorspace;
	    public StringWithSemicolonContext _stringWithSemicolon;
	    [System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Zero-based among semicolons; returns null past the end.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// First CompileUnitContext child, or null.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// First LetterContext child, or null.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// All StringContext children, or an empty array.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// i-th StringContext child, or null.
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			// All DigitorspaceContext children, or an empty array.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			// i-th DigitorspaceContext child, or null.
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// All StringWithSemicolonContext children, or an empty array.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			// i-th StringWithSemicolonContext child, or null.
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
	    /// <summary>
	    /// Empty lists whose types alternate string and digit-or-space, with _field08 to _field11
	    /// all holding DigitorspaceContext.
	    /// </summary>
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
	    /// <summary>
	    /// Links the node under its parent only.
	    /// </summary>
	    public V4_DateBasedManualSelectionSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Distinguishes this node from the scaled-prices node, whose layout is identical.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_DateBasedManualSelectionSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Forwards to the manual-selection Enter hook only.
			if (typedListener != null) typedListener.EnterV4_DateBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Forwards to the manual-selection Exit hook only.
			if (typedListener != null) typedListener.ExitV4_DateBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Typed dispatch, otherwise a generic visit of the children.
			if (typedVisitor != null) return typedVisitor.VisitV4_DateBasedManualSelectionSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_DateBasedScaledPricesSurchargeRecord, with the same structure as the
	/// manual-selection node.
	/// </summary>
	public class V4_DateBasedScaledPricesSurchargeRecordContext : ParserRuleContext
	{
	    /// <summary>
	    /// Null labels unless other code assigns them.
	    /// </summary>
	    public LetterContext _letter;
	    public StringContext _string;
	    public DigitorspaceContext _digitorspace;
	    public StringWithSemicolonContext _stringWithSemicolon;
	    [System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Zero-based among semicolons; returns null past the end.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// First CompileUnitContext child, or null.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// First LetterContext child, or null.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// All StringContext children, or an empty array.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// i-th StringContext child, or null.
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			// All DigitorspaceContext children, or an empty array.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			// i-th DigitorspaceContext child, or null.
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// All StringWithSemicolonContext children, or an empty array.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			// i-th StringWithSemicolonContext child, or null.
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
	    /// <summary>
	    /// Eleven empty lists in the same type order as the manual-selection node.
	    /// </summary>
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
	    /// <summary>
	    /// Links the node under its parent only.
	    /// </summary>
	    public V4_DateBasedScaledPricesSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps the node to RULE_v4_DateBasedScaledPricesSurchargeRecord.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_DateBasedScaledPricesSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Ignores listeners that are not IDatanormListener.
			if (typedListener != null) typedListener.EnterV4_DateBasedScaledPricesSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			// Runs after the children have been walked.
			if (typedListener != null) typedListener.ExitV4_DateBasedScaledPricesSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Typed dispatch, otherwise a generic visit of the children.
			if (typedVisitor != null) return typedVisitor.VisitV4_DateBasedScaledPricesSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V4_DiscountGroupRecordContext : ParserRuleContext
	{
	    /// <summary>
	    /// Labels for the discount-group node, null until assigned.
	    /// </summary>
	    public LetterContext _letter;
	    public StringContext _string;
	    public StringWithSemicolonContext _stringWithSemicolon;
	    public DigitorspaceContext _digitorspace;
	    [System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Zero-based among semicolons; returns null past the end.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// First CompileUnitContext child, or null.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// First LetterContext child, or null.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// All StringContext children, or an empty array.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// i-th StringContext child, or null.
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// All StringWithSemicolonContext children, or an empty array.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			// i-th StringWithSemicolonContext child, or null.
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
	}
}
