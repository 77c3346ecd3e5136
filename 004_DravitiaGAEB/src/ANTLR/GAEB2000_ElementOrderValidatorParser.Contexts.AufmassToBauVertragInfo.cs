using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {

	public partial class Element_AufmassContext : ParserRuleContext {
		/// <summary>
		/// KZ and Faktor return the first child of their type, or null. KatZuord may repeat and so
		/// has both list and indexed forms.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.KZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Faktor() { return GetToken(GAEB2000_ElementOrderValidatorParser.Faktor, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		/// <summary>
		/// i counts KatZuord children only. KatZuord(0) is the first KatZuord even when other
		/// tokens come before it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		/// <summary>
		/// The base class keeps the parent link and invoking state. Children are added later,
		/// during parsing.
		/// </summary>
		public Element_AufmassContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_Aufmass.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Aufmass; } }
		/// <summary>
		/// Typed listeners receive EnterElement_Aufmass. Others are passed over without error.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Aufmass(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Aufmass(this);
		}
		/// <summary>
		/// An untyped visitor still reaches the KatZuord children through VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Aufmass(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_UnterBeschr. Menge and FrMenge are distinct token types, so each returns
	/// its own child or null independently.
	/// </summary>
	public class Element_UnterBeschrContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_UnterBeschr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_UnterBeschr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode UbNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.UbNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Beschreibung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beschreibung, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Menge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Menge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ME() { return GetToken(GAEB2000_ElementOrderValidatorParser.ME, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode MeAng() { return GetToken(GAEB2000_ElementOrderValidatorParser.MeAng, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode FrMenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.FrMenge, 0); }
		public Element_UnterBeschrContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_UnterBeschr.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_UnterBeschr; } }
		/// <summary>
		/// Only implementations of the typed listener interface are notified.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_UnterBeschr(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_UnterBeschr(this);
		}
		/// <summary>
		/// Falls back to VisitChildren when the visitor is not of the typed interface.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_UnterBeschr(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_Produkt. Artikel and ZusText may repeat, each with a list and an indexed
	/// accessor. Adresse yields only its first match.
	/// </summary>
	public class Element_ProduktContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Produkt() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Produkt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Artikel() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Artikel); }
		/// <summary>
		/// Returns null once i reaches the Artikel count. For example, Artikel(2) is null when
		/// there are two Artikel children.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Artikel(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Artikel, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
		/// <summary>
		/// Counts only ZusText children. Artikel children between them do not shift the index.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
		public Element_ProduktContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_Produkt.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Produkt; } }
		/// <summary>
		/// Silent skip for untyped listeners.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Produkt(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Produkt(this);
		}
		/// <summary>
		/// An untyped visitor descends via VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Produkt(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_Artikel. ArtKurztext, ArtNr and ZusText share token types with the position
	/// and product contexts, but the lookups stay within this node.
	/// </summary>
	public class Element_ArtikelContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Artikel() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Artikel, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtKurztext() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtKurztext, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Marke() { return GetToken(GAEB2000_ElementOrderValidatorParser.Marke, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
		public Element_ArtikelContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_Artikel.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Artikel; } }
		/// <summary>
		/// Typed listeners only.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Artikel(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Artikel(this);
		}
		/// <summary>
		/// Other visitors continue through VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Artikel(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_ZuschlPosition. Here OZ returns a single child, while in
	/// Element_BestPositionContext it is a list. If several OZ children occur, this accessor gives
	/// only the first.
	/// </summary>
	public class Element_ZuschlPositionContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_ZuschlPosition() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_ZuschlPosition, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode OZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.OZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZuschlArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZuschlArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Beschreibung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beschreibung, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZZGruppeNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZZGruppeNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZZLfdNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZZLfdNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bedarf() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bedarf, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Entf() { return GetToken(GAEB2000_ElementOrderValidatorParser.Entf, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode StPos() { return GetToken(GAEB2000_ElementOrderValidatorParser.StPos, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SPos() { return GetToken(GAEB2000_ElementOrderValidatorParser.SPos, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachtrNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachtrNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachtrStatus() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachtrStatus, 0); }
		/// <summary>
		/// All ZuschlTMenge children, in input order.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZuschlTMenge() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZuschlTMenge); }
		/// <summary>
		/// i counts ZuschlTMenge children only. With one such child, ZuschlTMenge(1) returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZuschlTMenge(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZuschlTMenge, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GBZuschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.GBZuschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Zuschlag() { return GetToken(GAEB2000_ElementOrderValidatorParser.Zuschlag, 0); }
		/// <summary>
		/// NachlassProz and Zuschlag are separate token types, and each lookup is independent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachlassProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassProz, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GB() { return GetToken(GAEB2000_ElementOrderValidatorParser.GB, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BezugOZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezugOZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BezugAusfNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezugAusfNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Beauftragt() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beauftragt, 0); }
		public Element_ZuschlPositionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_ZuschlPosition.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_ZuschlPosition; } }
		/// <summary>
		/// Listeners without the typed interface receive no callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_ZuschlPosition(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_ZuschlPosition(this);
		}
		/// <summary>
		/// Untyped visitors fall back to VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_ZuschlPosition(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_LosGr. LosGrNr is single-valued here but a list in Element_LohnAendContext.
	/// Code that serves both contexts must call the overload that exists on each.
	/// </summary>
	public class Element_LosGrContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_LosGr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LosGr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LosGrNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.LosGrNr, 0); }
		/// <summary>
		/// All LosNr children, in input order. The indexed overload counts only these.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] LosNr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LosNr); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LosNr(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.LosNr, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Summe() { return GetToken(GAEB2000_ElementOrderValidatorParser.Summe, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode USt() { return GetToken(GAEB2000_ElementOrderValidatorParser.USt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummeBrutto() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeBrutto, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummePsch() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummePsch, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummeNachNL() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeNachNL, 0); }
		/// <summary>
		/// NachlassProz and NachlassAbs are distinct token types. Either may be null on its own.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachlassProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassProz, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachlassAbs() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassAbs, 0); }
		public Element_LosGrContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_LosGr.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_LosGr; } }
		/// <summary>
		/// Typed listeners only, with a silent skip otherwise.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_LosGr(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_LosGr(this);
		}
		/// <summary>
		/// Other visitors keep descending via VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_LosGr(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for element_LohnAend. LV, LosNr, OZ, LosGrNr and LohnAendSatz may all repeat. Each
	/// indexed form counts only its own token type, so OZ(0) and LosNr(0) can sit at different
	/// places in Children.
	/// </summary>
	public class Element_LohnAendContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_LohnAend() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LohnAend, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BezBezugLohn() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezBezugLohn, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] LV() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LV); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LV(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.LV, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] LosNr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LosNr); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LosNr(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.LosNr, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] OZ() { return GetTokens(GAEB2000_ElementOrderValidatorParser.OZ); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode OZ(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.OZ, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] LosGrNr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LosGrNr); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LosGrNr(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.LosGrNr, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode MindPrAnteil() { return GetToken(GAEB2000_ElementOrderValidatorParser.MindPrAnteil, 0); }
		/// <summary>
		/// All LohnAendSatz children, in input order.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] LohnAendSatz() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LohnAendSatz); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LohnAendSatz(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.LohnAendSatz, i);
		}
		public Element_LohnAendContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_LohnAend.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_LohnAend; } }
		/// <summary>
		/// Typed listeners receive EnterElement_LohnAend. Others are skipped.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_LohnAend(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_LohnAend(this);
		}
		/// <summary>
		/// Untyped visitors continue through VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_LohnAend(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class Element_BauVertragInfoContext : ParserRuleContext {
		/// <summary>
		/// EFB_Preis1a to EFB_Preis1d are four separate token types, each returning one child or
		/// null. EFB_Preis2 may repeat.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_BauVertragInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BauVertragInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EFB_Preis1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.EFB_Preis1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EFB_Preis1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.EFB_Preis1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EFB_Preis1c() { return GetToken(GAEB2000_ElementOrderValidatorParser.EFB_Preis1c, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EFB_Preis1d() { return GetToken(GAEB2000_ElementOrderValidatorParser.EFB_Preis1d, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] EFB_Preis2() { return GetTokens(GAEB2000_ElementOrderValidatorParser.EFB_Preis2); }
		/// <summary>
		/// i counts EFB_Preis2 children only. With none present, every index returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EFB_Preis2(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.EFB_Preis2, i);
		}
		public Element_BauVertragInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Must match RULE_element_BauVertragInfo.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_BauVertragInfo; } }
		/// <summary>
		/// Only typed listeners are notified, and others are passed over silently.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_BauVertragInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_BauVertragInfo(this);
		}
	}
}
} // namespace Dravitia.GAEB.ANTLR
