namespace Dravitia.GAEB.ANTLR {
using System;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using IToken = Antlr4.Runtime.IToken;

using Antlr4.Runtime.Tree;

public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	/// <summary>
	/// Parse-tree node for the element_Abhaengigkeit rule. Every accessor below searches only the
	/// direct children of this node. A token nested inside a deeper rule context is not found here.
	/// </summary>
	public class Element_AbhaengigkeitContext : ParserRuleContext {
		/// <summary>
		/// GetToken with index 0 returns the first child terminal of the ELEM_Abhaengigkeit type,
		/// or null when there is none. Callers must test for null before reading Symbol or calling
		/// GetText.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Abhaengigkeit() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Abhaengigkeit, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VIdent() { return GetToken(GAEB2000_ElementOrderValidatorParser.VIdent, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AbhgTyp() { return GetToken(GAEB2000_ElementOrderValidatorParser.AbhgTyp, 0); }
		/// <summary>
		/// Returns the first child CompileUnitContext, or null when the rule matched without one.
		/// Only direct children are searched, as with the token accessors.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VZA() { return GetToken(GAEB2000_ElementOrderValidatorParser.VZA, 0); }
		/// <summary>
		/// VZeiteinheit, VZA and VZAmax are separate token types. Each lookup returns its own child
		/// or null, whatever the others hold.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VZeiteinheit() { return GetToken(GAEB2000_ElementOrderValidatorParser.VZeiteinheit, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VZAmax() { return GetToken(GAEB2000_ElementOrderValidatorParser.VZAmax, 0); }
		/// <summary>
		/// The base class records the parent link and the ATN state that invoked this rule. Nothing
		/// else is set up here, so every accessor reads only the children added while parsing.
		/// </summary>
		public Element_AbhaengigkeitContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must stay equal to RULE_element_Abhaengigkeit. Rule-name lookup and tree printing index
		/// the parser's rule names by this value.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Abhaengigkeit; } }
		/// <summary>
		/// ParseTreeWalker calls this on entry. A listener that does not implement
		/// IGAEB2000_ElementOrderValidatorListener fails the as-cast and gets no callback, without
		/// any error.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Abhaengigkeit(this);
		}
		/// <summary>
		/// Counterpart of EnterRule, reached after all children have been walked. An untyped
		/// listener is skipped here in the same silent way.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Abhaengigkeit(this);
		}
		/// <summary>
		/// A typed visitor gets VisitElement_Abhaengigkeit. Any other visitor falls back to
		/// VisitChildren, so the traversal still descends into this node instead of ending here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Abhaengigkeit(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_Restriktion. Datum1 and Datum2 are distinct token types, so each accessor
	/// returns its own child or null. Neither depends on the other being present.
	/// </summary>
	public class Element_RestriktionContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Restriktion() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Restriktion, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RTyp() { return GetToken(GAEB2000_ElementOrderValidatorParser.RTyp, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Datum1() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum1, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Datum2() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum2, 0); }
		public Element_RestriktionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Ties this context to RULE_element_Restriktion. Changing it would misname the node in
		/// tree output.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Restriktion; } }
		/// <summary>
		/// The callback goes only to listeners of the typed interface. Others are passed over
		/// silently.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Restriktion(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Restriktion(this);
		}
		/// <summary>
		/// Visitors outside the typed interface continue with VisitChildren rather than stopping at
		/// this node.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Restriktion(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_ZusatzInfo. Name and Inhalt each return only the first child of their type.
	/// A repeated occurrence can be reached only through the Children list.
	/// </summary>
	public class Element_ZusatzInfoContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_ZusatzInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_ZusatzInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Inhalt() { return GetToken(GAEB2000_ElementOrderValidatorParser.Inhalt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		public Element_ZusatzInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_ZusatzInfo for name lookup by rule index.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_ZusatzInfo; } }
		/// <summary>
		/// Same as-cast pattern: a listener without the typed interface sees neither the enter nor
		/// the exit event for this node.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_ZusatzInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_ZusatzInfo(this);
		}
		/// <summary>
		/// Falls back to VisitChildren for untyped visitors, so children are still visited.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_ZusatzInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_Bestellung. BestPosition is the one child here with both a list accessor
	/// and an indexed one. Every other accessor returns a single child or null.
	/// </summary>
	public class Element_BestellungContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Bestellung() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Bestellung, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DP() { return GetToken(GAEB2000_ElementOrderValidatorParser.DP, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BestInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.BestInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BestLieferant() { return GetToken(GAEB2000_ElementOrderValidatorParser.BestLieferant, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BestKunde() { return GetToken(GAEB2000_ElementOrderValidatorParser.BestKunde, 0); }
		/// <summary>
		/// All BestPosition children, in the order they appear in the input.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] BestPosition() { return GetTokens(GAEB2000_ElementOrderValidatorParser.BestPosition); }
		/// <summary>
		/// Index i counts only BestPosition children, not all children. With three positions,
		/// BestPosition(2) is the last one and BestPosition(3) returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BestPosition(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.BestPosition, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BestLieferort() { return GetToken(GAEB2000_ElementOrderValidatorParser.BestLieferort, 0); }
		public Element_BestellungContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Identifies this node as RULE_element_Bestellung.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Bestellung; } }
		/// <summary>
		/// The typed listener receives EnterElement_Bestellung. Other listeners get nothing from
		/// this override.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Bestellung(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Bestellung(this);
		}
		/// <summary>
		/// An untyped visitor descends through VisitChildren, which reaches each BestPosition child
		/// in turn.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Bestellung(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_BestInfo. Each accessor returns at most one child of its type. A second
	/// occurrence of the same type is not reachable through these methods.
	/// </summary>
	public class Element_BestInfoContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_BestInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BestInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AnfrArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.AnfrArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VersArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.VersArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AnfrNrKunde() { return GetToken(GAEB2000_ElementOrderValidatorParser.AnfrNrKunde, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AngebNrLief() { return GetToken(GAEB2000_ElementOrderValidatorParser.AngebNrLief, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BestNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BestNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ABNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ABNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ErDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.ErDatum, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PrBindDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.PrBindDatum, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Wae() { return GetToken(GAEB2000_ElementOrderValidatorParser.Wae, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BestZusText() { return GetToken(GAEB2000_ElementOrderValidatorParser.BestZusText, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AbgabeDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.AbgabeDatum, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AbgabeWoche() { return GetToken(GAEB2000_ElementOrderValidatorParser.AbgabeWoche, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefWoche() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefWoche, 0); }
		/// <summary>
		/// Wae and WaeBez are separate token types. Asking for one never returns the other.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode WaeBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.WaeBez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefDatum, 0); }
		/// <summary>
		/// LiefDatum, LiefUhrzeit and LiefWoche are looked up independently. Any subset of them may
		/// be null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefUhrzeit() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefUhrzeit, 0); }
		public Element_BestInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_BestInfo.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_BestInfo; } }
		/// <summary>
		/// Listener callbacks reach only implementations of the typed interface.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_BestInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_BestInfo(this);
		}
		/// <summary>
		/// Untyped visitors fall through to VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_BestInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_BestLieferant. Adresse and IDNr share their token types with the customer,
	/// delivery-place and position contexts. Each accessor sees only this node's children, so the
	/// owning element is decided by which context is asked.
	/// </summary>
	public class Element_BestLieferantContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_BestLieferant() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BestLieferant, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode IDNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.IDNr, 0); }
		public Element_BestLieferantContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_BestLieferant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_BestLieferant; } }
		/// <summary>
		/// A silent skip for listeners that are not of the typed interface.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_BestLieferant(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_BestLieferant(this);
		}
		/// <summary>
		/// Any other visitor keeps walking via VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_BestLieferant(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_BestKunde. It has the same child set as Element_BestLieferantContext, but a
	/// different RuleIndex and different listener and visitor callbacks tell the two apart.
	/// </summary>
	public class Element_BestKundeContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_BestKunde() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BestKunde, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode IDNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.IDNr, 0); }
		public Element_BestKundeContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_BestKunde. This value is what separates it from the supplier
		/// node with identical accessors.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_BestKunde; } }
		/// <summary>
		/// Only typed listeners receive EnterElement_BestKunde.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_BestKunde(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_BestKunde(this);
		}
		/// <summary>
		/// Untyped visitors continue into the children.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_BestKunde(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_BestLieferort, a third context with the Adresse and IDNr accessor pair.
	/// Lookups stay within this node.
	/// </summary>
	public class Element_BestLieferortContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_BestLieferort() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BestLieferort, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode IDNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.IDNr, 0); }
		public Element_BestLieferortContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_BestLieferort.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_BestLieferort; } }
		/// <summary>
		/// Listeners without the typed interface are skipped.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_BestLieferort(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_BestLieferort(this);
		}
		/// <summary>
		/// Falls back to VisitChildren for other visitors.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_BestLieferort(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class Element_BestPositionContext : ParserRuleContext {
		/// <summary>
		/// OZ is the only child of this position context with list and indexed accessors. All
		/// others return the first child of their type or null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_BestPosition() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BestPosition, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LfdNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.LfdNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtMenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtMenge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ME() { return GetToken(GAEB2000_ElementOrderValidatorParser.ME, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtLangtext() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtLangtext, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PosKennZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.PosKennZ, 0); }
		/// <summary>
		/// Every OZ child, in input order.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] OZ() { return GetTokens(GAEB2000_ElementOrderValidatorParser.OZ); }
		/// <summary>
		/// i is zero-based among OZ children only. With two OZ children, OZ(1) is the second and
		/// OZ(2) returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode OZ(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.OZ, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode UnterPosNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.UnterPosNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefKennZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefKennZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EAN() { return GetToken(GAEB2000_ElementOrderValidatorParser.EAN, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtNrID() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtNrID, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefArtNrID() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefArtNrID, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefArtNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefArtNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Lagerware() { return GetToken(GAEB2000_ElementOrderValidatorParser.Lagerware, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtKurztext() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtKurztext, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtKomm() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtKomm, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtHinweis() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtHinweis, 0); }
		/// <summary>
		/// PrBrutto, PrNetto and PrBasis are distinct token types, and each returns its own child
		/// or null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PrBrutto() { return GetToken(GAEB2000_ElementOrderValidatorParser.PrBrutto, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PrNetto() { return GetToken(GAEB2000_ElementOrderValidatorParser.PrNetto, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PrBasis() { return GetToken(GAEB2000_ElementOrderValidatorParser.PrBasis, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AME() { return GetToken(GAEB2000_ElementOrderValidatorParser.AME, 0); }
		/// <summary>
		/// Same Adresse token type as in the address contexts. Only this node's children are
		/// searched.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VersArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.VersArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode TerminArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.TerminArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefWoche() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefWoche, 0); }
	}
}
} // namespace Dravitia.GAEB.ANTLR
