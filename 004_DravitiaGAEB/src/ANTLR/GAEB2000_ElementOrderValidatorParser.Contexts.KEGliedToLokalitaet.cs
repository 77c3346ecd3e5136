/*
 * Defines parse-tree node types for several element rules of the GAEB 2000 element order grammar,
 * each a ParserRuleContext whose children the parser fills in while matching. Each type exposes
 * typed accessors that look up its direct children by token type or by child rule type, so callers
 * can read a matched element's sub-elements without scanning the child list. Every fully shown
 * class reports its grammar rule through RuleIndex. Each also routes ParseTreeWalker callbacks and
 * visitor calls to the rule-specific methods of the validator's listener and visitor interfaces.
 * Nodes are created with their parent and invoking state, so each sits in the tree under the rule
 * that invoked it.
 */
using System.Diagnostics;
using System.Reflection;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

// Unreachable code detected
#pragma warning disable 0162
// The variable '...' is assigned but its value is never used
#pragma warning disable 0219
// Missing XML comment for publicly visible type or member '...'
#pragma warning disable 1591
// Ambiguous reference in cref attribute
#pragma warning disable 419

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
    public partial class Element_KEGliedContext : ParserRuleContext {
		/// <summary>
		/// Returns the first direct child terminal whose token type is LaenTeilschl, or null when
		/// this element has none; only the immediate children are searched, so a matching token
		/// nested inside a child rule context is not found. The attribute makes the debugger step
		/// over this accessor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LaenTeilschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.LaenTeilschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Art() { return GetToken(GAEB2000_ElementOrderValidatorParser.Art, 0); }
		/// <summary>
		/// Returns the first direct child that is a CompileUnitContext, or null if the element
		/// contains none; tokens inside that child are reachable only through the returned context,
		/// not through this class's token accessors.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		/// <summary>
		/// Passes the enclosing rule's context and the ATN state number the rule was invoked from
		/// to the base class, which links the node to its parent; the parser adds children
		/// afterwards as it matches.
		/// </summary>
		public Element_KEGliedContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// The rule number lets runtime utilities, such as tree printing with the parser's rule
		/// names, identify which grammar rule produced this node.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KEGlied; } }
		/// <summary>
		/// Called by ParseTreeWalker when it enters this node; listeners that do not implement the
		/// validator's listener interface receive no rule-specific callback here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterElement_KEGlied(this);
		}
		/// <summary>
		/// Mirrors EnterRule and runs after all children of this node have been walked, so a
		/// listener sees the exit only after every nested element has been entered and exited.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitElement_KEGlied(this);
		}
		/// <summary>
		/// A visitor implementing the validator's typed interface gets the rule-specific method and
		/// decides itself whether to descend; any other visitor falls back to VisitChildren, which
		/// visits each child and aggregates the results using that visitor's own rules.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitElement_KEGlied(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for a KEBereich element; besides single-valued fields such as EleNr, Bez and the sum
	/// and surcharge tokens, it allows repeated Variable, KEBereich and KEElement tokens, which is
	/// why those three have both array and indexed accessors.
	/// </summary>
	public class Element_KEBereichContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KEBereich() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KEBereich, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EleNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.EleNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Returns every direct Variable child terminal in the order it appeared in the input; the
		/// result is empty rather than null when the element has none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Variable() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Variable); }
		/// <summary>
		/// Counts only Variable tokens, not all children: with children Variable, Summe, Variable,
		/// index 1 yields the third child, and index 2 or higher yields null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Variable(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Variable, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Summe() { return GetToken(GAEB2000_ElementOrderValidatorParser.Summe, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode USt() { return GetToken(GAEB2000_ElementOrderValidatorParser.USt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummeBrutto() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeBrutto, 0); }
		/// <summary>
		/// Collects the KEBereich tokens that are direct children of this element, in input order;
		/// KEBereich tokens inside nested child contexts are not included.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KEBereich() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KEBereich); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KEBereich(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KEBereich, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KEElement() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KEElement); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KEElement(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KEElement, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummePsch() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummePsch, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummeNachZu() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeNachZu, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZuschlagProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZuschlagProz, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZuschlagAbs() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZuschlagAbs, 0); }
		public Element_KEBereichContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Each context type returns its own rule constant, so two nodes with the same accessors
		/// still report different rules.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KEBereich; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterElement_KEBereich(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitElement_KEBereich(this);
		}
		/// <summary>
		/// Routes typed visitors to VisitElement_KEBereich; other visitors descend into the
		/// children generically.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitElement_KEBereich(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for a KEElement element, with single-valued tokens such as EleNr, ME, texts and prices,
	/// repeated KatZuord and Variable tokens, and any number of Helper_KEElementContext children
	/// grouping further content.
	/// </summary>
	public class Element_KEElementContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KEElement() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KEElement, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EleNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.EleNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ME() { return GetToken(GAEB2000_ElementOrderValidatorParser.ME, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatId() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatId, 0); }
		/// <summary>
		/// Returns all direct KatZuord child terminals in input order; empty when the element
		/// carries none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode STLBBau() { return GetToken(GAEB2000_ElementOrderValidatorParser.STLBBau, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Langtext() { return GetToken(GAEB2000_ElementOrderValidatorParser.Langtext, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Kurztext() { return GetToken(GAEB2000_ElementOrderValidatorParser.Kurztext, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode HinweisTx() { return GetToken(GAEB2000_ElementOrderValidatorParser.HinweisTx, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Variable() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Variable); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Variable(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Variable, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Ansatz() { return GetToken(GAEB2000_ElementOrderValidatorParser.Ansatz, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Menge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Menge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EP() { return GetToken(GAEB2000_ElementOrderValidatorParser.EP, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Zuschlag() { return GetToken(GAEB2000_ElementOrderValidatorParser.Zuschlag, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GB() { return GetToken(GAEB2000_ElementOrderValidatorParser.GB, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPVon() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPVon, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPBis() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPBis, 0); }
		/// <summary>
		/// Returns the child rule contexts of type Helper_KEElementContext, not terminals;
		/// KEElement and TeilLstRef tokens inside those helpers are not returned by this class's
		/// token accessors and must be read through each helper.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public Helper_KEElementContext[] helper_KEElement() {
			return GetRuleContexts<Helper_KEElementContext>();
		}
		/// <summary>
		/// Returns the helper context at position i among helper children only, or null when fewer
		/// than i + 1 helpers exist; for example helper_KEElement(0).KEElement(1) reads the second
		/// KEElement token of the first helper.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public Helper_KEElementContext helper_KEElement(int i) {
			return GetRuleContext<Helper_KEElementContext>(i);
		}
		/// <summary>
		/// Same parent and invoking-state wiring as the other contexts; helper children are
		/// attached to this node as they are parsed.
		/// </summary>
		public Element_KEElementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_KEElement; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterElement_KEElement(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitElement_KEElement(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitElement_KEElement(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Intermediate node beneath Element_KEElementContext that groups a Titel, a TeilLstRef and any
	/// number of KEElement tokens, so a walker enters and exits it between the outer KEElement's
	/// enter and exit callbacks.
	/// </summary>
	public class Helper_KEElementContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Titel() { return GetToken(GAEB2000_ElementOrderValidatorParser.Titel, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode TeilLstRef() { return GetToken(GAEB2000_ElementOrderValidatorParser.TeilLstRef, 0); }
		/// <summary>
		/// Returns the KEElement tokens directly under this helper in input order, empty when none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KEElement() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KEElement); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KEElement(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KEElement, i);
		}
		public Helper_KEElementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Reports the helper rule, letting listeners and tree printers distinguish helper nodes
		/// from element nodes.
		/// </summary>
		public override int RuleIndex { get { return RULE_helper_KEElement; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterHelper_KEElement(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitHelper_KEElement(this);
		}
		/// <summary>
		/// Typed visitors receive VisitHelper_KEElement; other visitors visit the helper's children
		/// generically.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitHelper_KEElement(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for a TeilLstRef element, exposing repeated KatZuord tokens and single Menge,
	/// Alternativ, Bedarf, RelAbs and Ansatz tokens along with a compileUnit child.
	/// </summary>
	public class Element_TeilLstRefContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_TeilLstRef() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_TeilLstRef, 0); }
		/// <summary>
		/// Returns every direct KatZuord token of this element in order; the indexed overload below
		/// picks one by position among KatZuord tokens only.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Menge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Menge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Like the other single-valued accessors, returns only the first matching token, so a
		/// second Alternativ token in the same element would not be reachable here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Alternativ() { return GetToken(GAEB2000_ElementOrderValidatorParser.Alternativ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bedarf() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bedarf, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RelAbs() { return GetToken(GAEB2000_ElementOrderValidatorParser.RelAbs, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Ansatz() { return GetToken(GAEB2000_ElementOrderValidatorParser.Ansatz, 0); }
		public Element_TeilLstRefContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_TeilLstRef; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterElement_TeilLstRef(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitElement_TeilLstRef(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitElement_TeilLstRef(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for a Raumbuch element, exposing single DP and RaumInfo tokens, any number of
	/// Lokalitaet tokens and a compileUnit child.
	/// </summary>
	public class Element_RaumbuchContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Raumbuch() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Raumbuch, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DP() { return GetToken(GAEB2000_ElementOrderValidatorParser.DP, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RaumInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.RaumInfo, 0); }
		/// <summary>
		/// Returns the Lokalitaet tokens that are direct children, in input order, or an empty
		/// result when none occur.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Lokalitaet() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Lokalitaet); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Lokalitaet(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Lokalitaet, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		public Element_RaumbuchContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Reports the Raumbuch rule so listeners and visitors dispatch to the Raumbuch callbacks.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Raumbuch; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterElement_Raumbuch(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitElement_Raumbuch(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitElement_Raumbuch(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for a RaumInfo element, with single Name, Bez, Datum, Wae and WaeBez tokens and any
	/// number of RaumGlied tokens.
	/// </summary>
	public class Element_RaumInfoContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_RaumInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_RaumInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
		/// <summary>
		/// Returns all direct RaumGlied tokens in order; RaumGlied(i) below counts only these
		/// tokens, returning null past the last one.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] RaumGlied() { return GetTokens(GAEB2000_ElementOrderValidatorParser.RaumGlied); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RaumGlied(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.RaumGlied, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Datum() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Wae() { return GetToken(GAEB2000_ElementOrderValidatorParser.Wae, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode WaeBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.WaeBez, 0); }
		public Element_RaumInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Reports the RaumInfo rule number used by walkers and printers.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_RaumInfo; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterElement_RaumInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitElement_RaumInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitElement_RaumInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for a RaumGlied element; its accessors match those of the KEGlied context, but the rule
	/// index and the listener and visitor methods it dispatches to differ, so code can tell the two
	/// apart by type or rule.
	/// </summary>
	public class Element_RaumGliedContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_RaumGlied() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_RaumGlied, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LaenTeilschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.LaenTeilschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Art() { return GetToken(GAEB2000_ElementOrderValidatorParser.Art, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		public Element_RaumGliedContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Distinguishes this rule from the KEGlied rule despite the identical accessor set.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_RaumGlied; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.EnterElement_RaumGlied(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
		if (listener is IGAEB2000_ElementOrderValidatorListener typedListener) typedListener.ExitElement_RaumGlied(this);
		}
		/// <summary>
		/// Typed visitors receive VisitElement_RaumGlied; others descend into the children
		/// generically.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			if (visitor is IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor) return typedVisitor.VisitElement_RaumGlied(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class Element_LokalitaetContext : ParserRuleContext {
		/// <summary>
		/// Partial declaration for the Lokalitaet element: accessors return the first direct child
		/// token of each type, or null when absent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Lokalitaet() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Lokalitaet, 0); }
		/// <summary>
		/// Returns the first Teilschl token under this element; no indexed or array form is shown
		/// for it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Teilschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.Teilschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GliedNiv() { return GetToken(GAEB2000_ElementOrderValidatorParser.GliedNiv, 0); }
		/// <summary>
		/// Returns the first CompileUnitContext child or null, as in the other element contexts.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EtagNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.EtagNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RaumKennz() { return GetToken(GAEB2000_ElementOrderValidatorParser.RaumKennz, 0); }
		/// <summary>
		/// Returns the first direct RaumKoord token or null; like the other Lokalitaet accessors,
		/// it does not search inside the compileUnit child.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RaumKoord() { return GetToken(GAEB2000_ElementOrderValidatorParser.RaumKoord, 0); }
	}
}
} // namespace Dravitia.GAEB.ANTLR
