/*
 * Defines parse-tree node classes for several record rules of DatanormParser. Each node exposes
 * typed accessors that pick its matching children (semicolon tokens or letter, string,
 * digit-or-space and string-with-semicolon rule nodes) and public lists that hold the record's
 * numbered fields in order. EnterRule and ExitRule forward a tree walk to the matching
 * IDatanormListener callbacks, before and after the node's children. Accept does the same for
 * IDatanormVisitor. Listeners and visitors that do not implement these interfaces are skipped or
 * fall back to generic child traversal instead of failing.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

using System.Diagnostics;
using System.Collections.Generic;
using Antlr4.Runtime.Atn;
using System.Runtime.CompilerServices;

using IToken = Antlr4.Runtime.IToken;

using System.CodeDom.Compiler;


#pragma warning disable CA1000 // Do not declare static members on generic types, suggestion from ANTLR is to ignore
#pragma warning disable CA1707 // Suggestion from ANTLR team, who recommend underscore instead of PascalCase
#pragma warning disable CA1061 // Suggestion from ANTLR team, who recommends keeping vendor output as is
#pragma warning disable CA1002 // Suggestion from ANTLR team, who recommend to ignore: Members should not expose generic lists
#pragma warning disable 152
#pragma warning disable CS3001, SA1300 // Suggestion from ANTLR, suppress warning which is irrelevant here
public partial class DatanormParser
{
	public partial class V4_VatServiceRecordContext : Antlr4.Runtime.ParserRuleContext
	{
		/// <summary>
		/// Four numbered field lists in record order: one letter node, two string nodes, one
		/// digit-or-space node. Each list is created with the object, so reading a field that
		/// received nothing yields an empty list, not null. Being public IList instances, they can
		/// be changed by any code holding the node.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field04 = new List<DatanormParser.DigitorspaceContext>();
		/// <summary>
		/// The parent links this node into the tree so walkers and error reporting can climb
		/// upward; invokingState is the parser state that entered this rule, and both are simply
		/// stored by ParserRuleContext.
		/// </summary>
		public V4_VatServiceRecordContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies the grammar rule this node stands for. The runtime uses it, for example, to
		/// look up the rule name when printing a tree, so it must stay paired with this class.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_VatServiceRecord; } }
		/// <summary>
		/// A ParseTreeWalker calls this before visiting the children. The as-cast yields null for a
		/// listener that is not an IDatanormListener, and such a listener is then silently skipped
		/// rather than causing an exception. DebuggerNonUserCode lets the debugger step over this
		/// plumbing.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_VatServiceRecord(this);
		}
		/// <summary>
		/// Called after every child has been walked, so the listener sees the finished subtree of
		/// the record here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_VatServiceRecord(this);
		}
		/// <summary>
		/// Double dispatch: a typed visitor gets its VisitV4_VatServiceRecord result directly. Any
		/// other visitor falls back to VisitChildren, so a generic visitor still descends through
		/// the record.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
		{
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_VatServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the V4 work service record, holding one letter, several string and several
	/// digit-or-space children separated by semicolon tokens.
	/// </summary>
	public class V4_WorkServiceRecordContext : Antlr4.Runtime.ParserRuleContext
	{
		/// <summary>
		/// Single-node slots typed like the field lists below. They are public and start null, and
		/// nothing in this class assigns them.
		/// </summary>
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		/// <summary>
		/// Returns every SEMICOLON terminal among the direct children in input order, or an empty
		/// array when there are none. For example, a record whose seven fields are separated by six
		/// semicolons gives an array of length 6.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		/// <summary>
		/// The index counts only semicolon tokens, not all children: SEMICOLON(0) is the first
		/// separator even if a letter node precedes it. An index past the last semicolon returns
		/// null instead of throwing.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		/// <summary>
		/// First direct child of type CompileUnitContext, or null when the record contains none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Only the first letter child is reachable through this accessor. The result is null if
		/// the record has no letter child.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		/// <summary>
		/// The @ prefix is required because string is a C# keyword. Returns all string children in
		/// input order, or an empty array.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		/// <summary>
		/// All digit-or-space children in input order. Their position relative to string nodes is
		/// lost here; use the numbered field lists to tell fields apart.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		/// <summary>
		/// Indexes among digit-or-space nodes only, returning null when i is beyond the last one.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		/// <summary>
		/// Seven numbered field lists in record order: one letter, three strings, then three
		/// digit-or-space nodes. Each starts empty, so an absent field reads as zero items rather
		/// than null.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field04 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field05 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field06 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field07 = new List<DatanormParser.DigitorspaceContext>();
		/// <summary>
		/// Stores parent and invoking state through ParserRuleContext. The field lists are already
		/// initialised before this body runs.
		/// </summary>
		public V4_WorkServiceRecordContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Tells the runtime which grammar rule produced this node.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_WorkServiceRecord; } }
		/// <summary>
		/// Forwards the walker's entry to EnterV4_WorkServiceRecord. Listeners of another type are
		/// ignored.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_WorkServiceRecord(this);
		}
		/// <summary>
		/// Forwards the walker's exit, after all children, to ExitV4_WorkServiceRecord.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_WorkServiceRecord(this);
		}
		/// <summary>
		/// Typed visitors receive VisitV4_WorkServiceRecord; any other visitor walks the children
		/// generically.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
		{
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_WorkServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the V5_ArbaServiceRecord rule, with the same child kinds and the same seven-field
	/// layout as the V4 work service record but its own rule index and callbacks.
	/// </summary>
	public class V5_ArbaServiceRecordContext : Antlr4.Runtime.ParserRuleContext
	{
		/// <summary>
		/// Public single-node slots, null until something assigns them.
		/// </summary>
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		/// <summary>
		/// All semicolon separators among the direct children, in input order. The result is an
		/// empty array when there are none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		/// <summary>
		/// First CompileUnitContext child, or null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		/// <summary>
		/// Every string child in input order. Which numbered field each one belongs to is kept only
		/// in the lists below.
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
		/// <summary>
		/// Seven field lists: letter, three strings, three digit-or-space nodes, in that order.
		/// Each is empty until filled.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field04 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field05 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field06 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field07 = new List<DatanormParser.DigitorspaceContext>();
		public V5_ArbaServiceRecordContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Rule identity used by the runtime for this node type.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_ArbaServiceRecord; } }
		/// <summary>
		/// Entry callback for IDatanormListener. Other listener types are skipped.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_ArbaServiceRecord(this);
		}
		/// <summary>
		/// Exit callback, fired once the subtree under this record is complete.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_ArbaServiceRecord(this);
		}
		/// <summary>
		/// Typed visitor dispatch with a generic VisitChildren fallback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
		{
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_ArbaServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the V5_ArbsServiceRecord rule. It is like the Arba record but adds
	/// string-with-semicolon children, a distinct node type from plain string.
	/// </summary>
	public class V5_ArbsServiceRecordContext : Antlr4.Runtime.ParserRuleContext
	{
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		/// <summary>
		/// Extra single-node slot for the string-with-semicolon child kind. It starts null.
		/// </summary>
		public StringWithSemicolonContext _stringWithSemicolon;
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
		/// <summary>
		/// i counts only string-with-semicolon nodes; out of range gives null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		/// <summary>
		/// Eight field lists: the seven of the Arba layout plus a trailing string-with-semicolon
		/// field.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field03 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field04 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field05 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field06 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field07 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field08 = new List<DatanormParser.StringWithSemicolonContext>();
		public V5_ArbsServiceRecordContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Rule identity for this record node.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_ArbsServiceRecord; } }
		/// <summary>
		/// Entry callback for typed listeners only.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_ArbsServiceRecord(this);
		}
		/// <summary>
		/// Exit callback for typed listeners only.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_ArbsServiceRecord(this);
		}
		/// <summary>
		/// Visitor dispatch to VisitV5_ArbsServiceRecord, or generic traversal for other visitors.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
		{
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_ArbsServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the V5_ArticlePartlist123SetRecord rule. In this node, string,
	/// string-with-semicolon and digit-or-space children alternate rather than being grouped by
	/// kind.
	/// </summary>
	public class V5_ArticlePartlist123SetRecordContext : Antlr4.Runtime.ParserRuleContext
	{
		/// <summary>
		/// Public single-node slots for each child kind, starting null.
		/// </summary>
		public LetterContext _letter;
		public StringContext _string;
		public StringWithSemicolonContext _stringWithSemicolon;
		public DigitorspaceContext _digitorspace;
		/// <summary>
		/// Every semicolon token child, in order. The result is an empty array if there is none.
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
		/// <summary>
		/// Returns only plain string nodes. Because the fields interleave kinds, its second element
		/// is numbered field 06, not field 03.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		/// <summary>
		/// Returns only string-with-semicolon nodes. Index 0 is field 03 and index 1 is field 07 in
		/// the list layout below.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		/// <summary>
		/// Digit-or-space nodes in input order: fields 04, 05 and 08 in that sequence.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		/// <summary>
		/// Eight field lists in record order: letter, string, string-with-semicolon, two
		/// digit-or-space, string, string-with-semicolon, digit-or-space. Each starts empty.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field03 = new List<DatanormParser.StringWithSemicolonContext>();
		public IList<DatanormParser.DigitorspaceContext> _field04 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.DigitorspaceContext> _field05 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.StringContext> _field06 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field07 = new List<DatanormParser.StringWithSemicolonContext>();
		public IList<DatanormParser.DigitorspaceContext> _field08 = new List<DatanormParser.DigitorspaceContext>();
		public V5_ArticlePartlist123SetRecordContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Rule identity for this node type.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_ArticlePartlist123SetRecord; } }
		/// <summary>
		/// Forwards entry to EnterV5_ArticlePartlist123SetRecord when the listener is typed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_ArticlePartlist123SetRecord(this);
		}
		/// <summary>
		/// Forwards exit to ExitV5_ArticlePartlist123SetRecord when the listener is typed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_ArticlePartlist123SetRecord(this);
		}
		/// <summary>
		/// Typed visitor dispatch; other visitors traverse the children generically.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
		{
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_ArticlePartlist123SetRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the V5_ArticlePartlistLSetRecord rule, which has the most fields in this group:
	/// ten, mixing all four child kinds.
	/// </summary>
	public class V5_ArticlePartlistLSetRecordContext : Antlr4.Runtime.ParserRuleContext
	{
		/// <summary>
		/// Public single-node slots, null until set.
		/// </summary>
		public LetterContext _letter;
		public StringContext _string;
		public StringWithSemicolonContext _stringWithSemicolon;
		public DigitorspaceContext _digitorspace;
		/// <summary>
		/// All semicolon tokens among the direct children, in order.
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
		/// <summary>
		/// Plain string children only: in the lists below these are fields 02, 04, 08 and 09.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		/// <summary>
		/// String-with-semicolon children only: fields 03, 06 and 07.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		/// <summary>
		/// Digit-or-space children only: fields 05 and 10.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		/// <summary>
		/// Ten field lists in record order: letter, string, string-with-semicolon, string,
		/// digit-or-space, two string-with-semicolon, two strings, digit-or-space. All start empty.
		/// </summary>
		public IList<DatanormParser.LetterContext> _field01 = new List<DatanormParser.LetterContext>();
		public IList<DatanormParser.StringContext> _field02 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field03 = new List<DatanormParser.StringWithSemicolonContext>();
		public IList<DatanormParser.StringContext> _field04 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field05 = new List<DatanormParser.DigitorspaceContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field06 = new List<DatanormParser.StringWithSemicolonContext>();
		public IList<DatanormParser.StringWithSemicolonContext> _field07 = new List<DatanormParser.StringWithSemicolonContext>();
		public IList<DatanormParser.StringContext> _field08 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.StringContext> _field09 = new List<DatanormParser.StringContext>();
		public IList<DatanormParser.DigitorspaceContext> _field10 = new List<DatanormParser.DigitorspaceContext>();
		/// <summary>
		/// Hands parent and invoking state to ParserRuleContext.
		/// </summary>
		public V5_ArticlePartlistLSetRecordContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Rule identity for this record node.
		/// </summary>
		public override int RuleIndex { get { return RULE_v5_ArticlePartlistLSetRecord; } }
		/// <summary>
		/// Entry callback for IDatanormListener; any other listener is ignored.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV5_ArticlePartlistLSetRecord(this);
		}
		/// <summary>
		/// Exit callback, after the whole subtree has been walked.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
		{
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV5_ArticlePartlistLSetRecord(this);
		}
		/// <summary>
		/// Dispatches to VisitV5_ArticlePartlistLSetRecord or falls back to VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
		{
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV5_ArticlePartlistLSetRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V5_ArticleRecordContext : Antlr4.Runtime.ParserRuleContext
	{
		/// <summary>
		/// Single-node slots for each child kind of the article record. They are public and start
		/// null.
		/// </summary>
		public LetterContext _letter;
		public StringContext _string;
		public StringWithSemicolonContext _stringWithSemicolon;
		public DigitorspaceContext _digitorspace;
		/// <summary>
		/// Semicolon separators among the direct children, in input order, or an empty array.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		/// <summary>
		/// First CompileUnitContext child, or null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// First letter child, or null when absent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		/// <summary>
		/// String children in input order. String-with-semicolon nodes are a separate type and are
		/// not included.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		/// <summary>
		/// String-with-semicolon children in input order, or an empty array.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		/// <summary>
		/// Digit-or-space children in input order, or an empty array.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		/// <summary>
		/// i counts only digit-or-space nodes. For example, with two such children, digitorspace(2)
		/// returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
	}
}
#pragma warning restore 152
#pragma warning restore CA1707
#pragma warning restore CA1000
#pragma warning restore SA1300
#pragma warning restore CS3001
#pragma warning restore CA1061
#pragma warning restore CA1002
