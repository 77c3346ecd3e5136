/*
 * Defines parse-tree node types for several record rules of the Datanorm grammar, nested inside
 * the partial DatanormParser class. Each node exposes its children in two ways. Labeled fields let
 * a single slot such as _letter hold one child, while a numbered _fieldNN list holds a sequence of
 * children of one rule type. Accessor methods search the node's direct children by type each time
 * they are called. A tree walker reaches the record-specific listener callbacks through EnterRule
 * and ExitRule, and a visitor reaches the record-specific Visit method through Accept. Most record
 * types share this shape and differ mainly in which rule type each numbered list holds.
 */
using System.Diagnostics;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {

	/// <summary>
	/// Node for the rule reported as RULE_v4_ValidityDateServiceRecord; its numbered lists hold
	/// letter, string, string and digitorspace children, in that numbering.
	/// </summary>
	public class V4_ValidityDateServiceRecordContext : ParserRuleContext {
		/// <summary>
		/// Single slot for one LetterContext; if the same child is also added to _field01, both
		/// refer to the same node, and reassigning this slot later leaves the list unchanged.
		/// </summary>
		public LetterContext _letter;
		/// <summary>
		/// Every list is created empty at construction, so reading Count never dereferences null,
		/// even for a record that matched no such child; nothing in this class adds to the lists.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		/// <summary>
		/// _field02 and _field03 both hold StringContext and share the one _string slot, so which
		/// list a child sits in, not its type, is what tells the two fields apart.
		/// </summary>
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		/// <summary>
		/// DebuggerNonUserCode marks this as non-user code, so stepping with Just My Code passes
		/// over it. SEMICOLON() returns every SEMICOLON terminal among the direct children, in
		/// input order, and an empty array when there are none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(DatanormParser.SEMICOLON); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Index i counts only SEMICOLON terminals, so i = 0 is the first separator, not the
			// first child; an index past the last separator yields null rather than an exception.
			return GetToken(DatanormParser.SEMICOLON, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// Returns the first direct child that is a CompileUnitContext, or null if there is
			// none; grandchildren are not searched.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// Collects every StringContext child whichever numbered list it belongs to, so the
			// array mixes _field02 and _field03 entries in input order.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			// Index i counts StringContext children only: with one child in each of _field02 and
			// _field03, and the _field02 one first in the input, @string(0) is that child and
			// @string(1) the _field03 one; an out-of-range i yields null.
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
		/// Hands the parent node and the invoking ATN state to ParserRuleContext, which keeps the
		/// parent link used to navigate upward; the constructor attaches no children.
		/// </summary>
		public V4_ValidityDateServiceRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Lets the runtime map this node back to its rule, for example when the tree is printed
		/// with rule names.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_ValidityDateServiceRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			// The as-cast yields null for a listener that does not implement IDatanormListener, so
			// a generic IParseTreeListener gets no record-specific callback here and no exception.
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_ValidityDateServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			// Mirrors EnterRule with the same null check; ParseTreeWalker calls it after all of
			// this node's children have been walked.
			if (typedListener != null) typedListener.ExitV4_ValidityDateServiceRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			// A visitor implementing IDatanormVisitor gets the record-specific method. Any other
			// visitor falls back to VisitChildren, which visits each child and aggregates the
			// results. A null visitor reaches the else branch and throws NullReferenceException.
			var typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_ValidityDateServiceRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class V4_VatServiceRecordContext : ParserRuleContext {
		/// <summary>
		/// Declared partial. The labels here are single slots with no accumulating list, so each
		/// can refer to at most one child of its rule type, however many such children the record
		/// has.
		/// </summary>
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
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// Because _string keeps only one reference, this array is the way to reach every
			// StringContext child of the record.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			// Returns all DigitorspaceContext children in input order, and an empty array when
			// there are none.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
	}

	/// <summary>
	/// Node for RULE_v4_TextRecord. Its ten numbered lists hold letter, string, string, string,
	/// digitorspace, string, stringWithSemicolon, digitorspace, string and stringWithSemicolon
	/// children, in that numbering.
	/// </summary>
	public class V4_TextRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		/// <summary>
		/// The single _digitorspace slot is shared by _field05 and _field08, just as _string is
		/// shared by the five string lists.
		/// </summary>
		public DigitorspaceContext _digitorspace;
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<StringContext> _field04 = new List<StringContext>();
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		public IList<StringContext> _field06 = new List<StringContext>();
		/// <summary>
		/// Single slot for the StringWithSemicolonContext rule type, shared by _field07 and
		/// _field10.
		/// </summary>
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<StringContext> _field09 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		/// <summary>
		/// Counts only SEMICOLON tokens that are direct children; any semicolon consumed inside a
		/// StringWithSemicolonContext child lies in that child's subtree and is not returned here.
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
		public DigitorspaceContext[] digitorspace() {
			// Mixes _field05 and _field08 entries; the numbered lists are what show which field a
			// digitorspace child came from.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// Returns the StringContext children of all five string lists (_field02, _field03,
			// _field04, _field06, _field09) as one array in input order.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// Returns the _field07 and _field10 children together, in input order; an empty array
			// when the record has neither.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		/// <summary>
		/// Same linkage as the other record nodes: the parent and invoking state are passed on, and
		/// no children are added here.
		/// </summary>
		public V4_TextRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v4_TextRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			// Calls EnterV4_TextRecord only for an IDatanormListener; other listeners are ignored.
			if (typedListener != null) typedListener.EnterV4_TextRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_TextRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Dispatches to VisitV4_TextRecord for a grammar-specific visitor, otherwise visits
			// the children generically.
			if (typedVisitor != null) return typedVisitor.VisitV4_TextRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_RawMaterialSurchargeRecord. Its lists hold a letter, two strings, a
	/// digitorspace, two more strings, and then five digitorspace fields, _field07 through
	/// _field11.
	/// </summary>
	public class V4_RawMaterialSurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<StringContext> _field06 = new List<StringContext>();
		/// <summary>
		/// _field04 and _field07 to _field11 all hold DigitorspaceContext. With one child each, in
		/// list order in the input, digitorspace(1) is the _field07 entry and digitorspace(5) the
		/// _field11 entry.
		/// </summary>
		public IList<DigitorspaceContext> _field07 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field10 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field11 = new List<DigitorspaceContext>();
		/// <summary>
		/// Returns the separators between fields as direct SEMICOLON children, in input order.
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
			// Returns the children of all six digitorspace lists in one array, so its length is
			// the sum of their counts when each child is in one list.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		public V4_RawMaterialSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies this node as the raw-material surcharge rule for the runtime.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_RawMaterialSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_RawMaterialSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_RawMaterialSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Only an IDatanormVisitor reaches VisitV4_RawMaterialSurchargeRecord; any other
			// visitor walks the children.
			if (typedVisitor != null) return typedVisitor.VisitV4_RawMaterialSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_StringBasedManualSelectionSurchargeRecord. Its lists hold letter, string,
	/// string, digitorspace, string, digitorspace, stringWithSemicolon, digitorspace, digitorspace,
	/// stringWithSemicolon and stringWithSemicolon children.
	/// </summary>
	public class V4_StringBasedManualSelectionSurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<DigitorspaceContext> _field06 = new List<DigitorspaceContext>();
		/// <summary>
		/// Single slot shared by the three StringWithSemicolonContext lists, _field07, _field10 and
		/// _field11.
		/// </summary>
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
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
			// Merges _field07, _field10 and _field11 entries in input order;
			// stringWithSemicolon(2) is the third such child, whichever list holds it.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_StringBasedManualSelectionSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v4_StringBasedManualSelectionSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			// Fires the manual-selection enter callback only for an IDatanormListener.
			if (typedListener != null) typedListener.EnterV4_StringBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_StringBasedManualSelectionSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Falls back to VisitChildren when the visitor is not grammar-specific.
			if (typedVisitor != null) return typedVisitor.VisitV4_StringBasedManualSelectionSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_StringBasedScaledPricesSurchargeRecord. Its labeled fields match the
	/// manual-selection surcharge node entry for entry, so a handler written for one can be
	/// mirrored field by field for the other. The two types are still unrelated classes, and only
	/// RuleIndex and the callbacks they call differ.
	/// </summary>
	public class V4_StringBasedScaledPricesSurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<DigitorspaceContext> _field06 = new List<DigitorspaceContext>();
		/// <summary>
		/// Shared by _field07, _field10 and _field11, as in the manual-selection node.
		/// </summary>
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field09 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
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
			// Returns every StringWithSemicolonContext child, whichever of the three lists it
			// belongs to.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_StringBasedScaledPricesSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Distinguishes this node from the identically shaped manual-selection node when the
		/// runtime inspects the tree.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_StringBasedScaledPricesSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_StringBasedScaledPricesSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_StringBasedScaledPricesSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Reaches VisitV4_StringBasedScaledPricesSurchargeRecord only through an
			// IDatanormVisitor.
			if (typedVisitor != null) return typedVisitor.VisitV4_StringBasedScaledPricesSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for RULE_v4_SpecialSurchargeRecord. Its lists hold letter, string, string,
	/// digitorspace, string, stringWithSemicolon, digitorspace and digitorspace children, eight
	/// numbered fields in all.
	/// </summary>
	public class V4_SpecialSurchargeRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public StringContext _string;
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public DigitorspaceContext _digitorspace;
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		/// <summary>
		/// Single slot for the lone StringWithSemicolonContext list, _field06.
		/// </summary>
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field07 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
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
			// Combines _field04, _field07 and _field08 entries; digitorspace(0) is the first in
			// the input, whichever list holds it.
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// Returns the _field06 children, plus any other StringWithSemicolonContext direct
			// children, as one array.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_SpecialSurchargeRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies this node as the special surcharge rule.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_SpecialSurchargeRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			// Calls EnterV4_SpecialSurchargeRecord only when the listener implements
			// IDatanormListener.
			if (typedListener != null) typedListener.EnterV4_SpecialSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			var typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_SpecialSurchargeRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IDatanormVisitor<TResult>;
			// Uses the grammar-specific visit when available; otherwise the visitor continues into
			// the children.
			if (typedVisitor != null) return typedVisitor.VisitV4_SpecialSurchargeRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
}
