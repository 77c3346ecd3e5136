/*
 * Holds the parse-tree node types for the element rules of the GAEB2000_ElementOrderValidator
 * grammar, one node per matched STLBBau, AusfBeschr, LVBereich, Position, Mengensplit or Aufmass
 * element. The parser creates each node with its parent and invoking state and adds the matched
 * tokens and nested rules as its children; the accessors here only search those children by token
 * type or context type and never alter them. A parse-tree walker calls EnterRule before and
 * ExitRule after a node's children, and a visitor reaches the node through Accept, so code
 * implementing the grammar's listener or visitor interface gets one typed callback per element.
 * Single accessors return the first matching child or null, array accessors return every match in
 * input order.
 */
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	/// <summary>
	/// Node for one element_STLBBau match; its children are the ELEM_STLBBau token, the STLBBauKat
	/// and STLBBauIdent tokens, and possibly a nested compileUnit subtree.
	/// </summary>
	public class Element_STLBBauContext : ParserRuleContext {
		/// <summary>
		/// GetToken with index 0 returns the first terminal child of type ELEM_STLBBau, or null
		/// when the match has none, so callers must null-check before reading the token text.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_STLBBau() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_STLBBau, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode STLBBauKat() { return GetToken(GAEB2000_ElementOrderValidatorParser.STLBBauKat, 0); }
		/// <summary>
		/// Returns every STLBBauIdent child in the order they appear in the input; with no such
		/// child the array is empty rather than null, so a count check works for zero, one or many.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] STLBBauIdent() { return GetTokens(GAEB2000_ElementOrderValidatorParser.STLBBauIdent); }
		/// <summary>
		/// The index counts only STLBBauIdent children, zero-based, skipping tokens of other types:
		/// with three of them, STLBBauIdent(2) returns the third and STLBBauIdent(3) returns null
		/// instead of throwing.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode STLBBauIdent(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.STLBBauIdent, i);
		}
		/// <summary>
		/// Returns the first child that is a CompileUnitContext, or null when this element holds no
		/// nested compile unit; further nested units past the first are not reachable through this
		/// accessor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Only forwards to the base class, which records the parent node and the ATN state that
		/// invoked this rule; that state is what error recovery and context reporting use to find
		/// where parsing came from.
		/// </summary>
		public Element_STLBBauContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Ties this node to the grammar rule constant, which lets the runtime map it to its rule
		/// name, for example when a tree is printed or an error names the current rule.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_STLBBau; } }
		/// <summary>
		/// The as-cast leaves typedListener null for a listener that does not implement the
		/// grammar's listener interface, so such a listener gets no callback here and no exception
		/// is raised.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_STLBBau(this);
		}
		/// <summary>
		/// A walker calls this after all children of the node have been walked, so at this point
		/// every nested element inside this STLBBau match has already been entered and exited.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_STLBBau(this);
		}
		/// <summary>
		/// A visitor that implements the grammar's visitor interface gets VisitElement_STLBBau; any
		/// other visitor falls back to VisitChildren, which visits each child and combines their
		/// results using the visitor's own aggregation.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_STLBBau(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for one element_AusfBeschr match, built and walked the same way as the STLBBau node.
	/// </summary>
	public class Element_AusfBeschrContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_AusfBeschr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_AusfBeschr, 0); }
		/// <summary>
		/// AusfNr and AusfBez have only a single accessor, so if the input held two of either, just
		/// the first one would come back.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AusfNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AusfBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfBez, 0); }
		/// <summary>
		/// Beschreibung may repeat inside this element, so the whole list is exposed; the Position
		/// node exposes Beschreibung only as a single token.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Beschreibung() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Beschreibung); }
		/// <summary>
		/// Zero-based among Beschreibung tokens only; an index past the last one yields null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Beschreibung(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Beschreibung, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Same construction as the other element nodes: parent and invoking state go straight to
		/// the base class.
		/// </summary>
		public Element_AusfBeschrContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_AusfBeschr; } }
		/// <summary>
		/// Listener dispatch for this node: callback only for listeners of the grammar's interface,
		/// otherwise nothing happens.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_AusfBeschr(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_AusfBeschr(this);
		}
		/// <summary>
		/// Falls back to visiting children when the visitor is not typed for this grammar.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_AusfBeschr(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for one element_LVBereich match; it mixes single tokens such as OZ and BezTx with
	/// repeating ones such as Position, LVBereich and ZuschlPosition.
	/// </summary>
	public class Element_LVBereichContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_LVBereich() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LVBereich, 0); }
		/// <summary>
		/// The order in which accessors are declared says nothing about input order; the children
		/// list itself follows the input, and each accessor just filters it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode OZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.OZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BezTx() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezTx, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// With two CPVSchl tokens A then B in the input, this returns an array of length 2,
		/// CPVSchl(1) returns B and CPVSchl(2) returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] CPVSchl() { return GetTokens(GAEB2000_ElementOrderValidatorParser.CPVSchl); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode CPVSchl(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.CPVSchl, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZZVGruppeNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZZVGruppeNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZZVLfdNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZZVLfdNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Beauftragt() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beauftragt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Entf() { return GetToken(GAEB2000_ElementOrderValidatorParser.Entf, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Hinweis() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Hinweis); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Hinweis(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Hinweis, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] AusfBeschr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.AusfBeschr); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AusfBeschr(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.AusfBeschr, i);
		}
		/// <summary>
		/// LVBereich appears here as a token type inside the element, separate from the
		/// ELEM_LVBereich token that marks the element itself.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] LVBereich() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LVBereich); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LVBereich(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.LVBereich, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Position() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Position); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Position(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Position, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZuschlPosition() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZuschlPosition); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZuschlPosition(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZuschlPosition, i);
		}
		/// <summary>
		/// Summe, USt, SummeBrutto, SummePsch, SummeNachNL, NachlassProz and NachlassAbs each
		/// return at most the first matching token, null when absent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Summe() { return GetToken(GAEB2000_ElementOrderValidatorParser.Summe, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode USt() { return GetToken(GAEB2000_ElementOrderValidatorParser.USt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummeBrutto() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeBrutto, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummePsch() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummePsch, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SummeNachNL() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeNachNL, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachlassProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassProz, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachlassAbs() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassAbs, 0); }
		public Element_LVBereichContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Each element node returns its own rule constant, so code that switches on RuleIndex can
		/// tell an LVBereich node from a Position node.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_LVBereich; } }
		/// <summary>
		/// Walker entry hook for LVBereich; only listeners of the grammar's interface receive it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_LVBereich(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_LVBereich(this);
		}
		/// <summary>
		/// Typed visitors get VisitElement_LVBereich; others visit the children instead.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_LVBereich(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for one element_Position match, the node type with the most accessors in this group;
	/// all but KatZuord, Aufmass, UnterBeschr and Mengensplit are single-token.
	/// </summary>
	public class Element_PositionContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Position() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Position, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode OZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.OZ, 0); }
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
		public ITerminalNode BedarfAuftr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BedarfAuftr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Entf() { return GetToken(GAEB2000_ElementOrderValidatorParser.Entf, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode StPos() { return GetToken(GAEB2000_ElementOrderValidatorParser.StPos, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SPos() { return GetToken(GAEB2000_ElementOrderValidatorParser.SPos, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPAufgl() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPAufgl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bezuschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bezuschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachtrNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachtrNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachtrStatus() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachtrStatus, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BezugBeschr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezugBeschr, 0); }
		/// <summary>
		/// Aufmass may repeat inside a Position, so all of them are returned in input order; an
		/// empty array means the position has none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Aufmass() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Aufmass); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Aufmass(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Aufmass, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ME() { return GetToken(GAEB2000_ElementOrderValidatorParser.ME, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		/// <summary>
		/// EP, EPVon, EPMittel and EPBis each fetch only the first token of their own type; one
		/// being present tells nothing about the others.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EP() { return GetToken(GAEB2000_ElementOrderValidatorParser.EP, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPVon() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPVon, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPMittel() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPMittel, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPBis() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPBis, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPLohnVon() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPLohnVon, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPLohnMittel() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPLohnMittel, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPLohnBis() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPLohnBis, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GB() { return GetToken(GAEB2000_ElementOrderValidatorParser.GB, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PreisInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.PreisInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Zeit() { return GetToken(GAEB2000_ElementOrderValidatorParser.Zeit, 0); }
		/// <summary>
		/// Only the first Beschreibung token is returned here, unlike the AusfBeschr node where it
		/// repeats.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Beschreibung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beschreibung, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LeitBeschr() { return GetToken(GAEB2000_ElementOrderValidatorParser.LeitBeschr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] UnterBeschr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.UnterBeschr); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode UnterBeschr(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.UnterBeschr, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Produkt() { return GetToken(GAEB2000_ElementOrderValidatorParser.Produkt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BezugOZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezugOZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BezugAusfNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezugAusfNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VaMenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.VaMenge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ReMenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.ReMenge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode FrMenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.FrMenge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Menge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Menge, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Beauftragt() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beauftragt, 0); }
		/// <summary>
		/// EP110 and EPAnteil1 through EPAnteil6 are distinct token types, so each needs its own
		/// accessor rather than an index.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EP110() { return GetToken(GAEB2000_ElementOrderValidatorParser.EP110, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPAnteil1() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPAnteil1, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPAnteil2() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPAnteil2, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPAnteil3() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPAnteil3, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPAnteil4() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPAnteil4, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPAnteil5() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPAnteil5, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EPAnteil6() { return GetToken(GAEB2000_ElementOrderValidatorParser.EPAnteil6, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NachlassProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassProz, 0); }
		/// <summary>
		/// Mengensplit here is a token type among the Position's children; the
		/// Element_MengensplitContext node below is a different type and is not returned by this
		/// accessor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Mengensplit() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Mengensplit); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Mengensplit(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Mengensplit, i);
		}
		public Element_PositionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Returns the Position rule constant used for rule-name lookup.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Position; } }
		/// <summary>
		/// Entry callback for listeners of the grammar's interface; other listeners are skipped
		/// silently.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Position(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Position(this);
		}
		/// <summary>
		/// Typed visitors get VisitElement_Position; others fall back to VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Position(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for one element_Mengensplit match, holding KatZuord tokens, MengeProz, Menge and
	/// possibly a nested compileUnit.
	/// </summary>
	public class Element_MengensplitContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Mengensplit() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Mengensplit, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// MengeProz and Menge each return the first matching token or null, so callers should not
		/// assume both are set.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode MengeProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.MengeProz, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Menge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Menge, 0); }
		public Element_MengensplitContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Returns the Mengensplit rule constant used for rule-name lookup.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Mengensplit; } }
		/// <summary>
		/// Entry callback only for listeners of the grammar's interface.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Mengensplit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Mengensplit(this);
		}
		/// <summary>
		/// Typed visitors get VisitElement_Mengensplit; others visit the children.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Mengensplit(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class Element_AufmassContext : ParserRuleContext {
		/// <summary>
		/// Returns the first ELEM_Aufmass token child of this Aufmass node, or null when absent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Aufmass() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Aufmass, 0); }
		/// <summary>
		/// Ansatz091 is fetched as a single token; a second one would not be reachable through this
		/// accessor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Ansatz091() { return GetToken(GAEB2000_ElementOrderValidatorParser.Ansatz091, 0); }
		/// <summary>
		/// First nested CompileUnitContext child, or null when the Aufmass element has none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// KurzAuf and FNR each return the first token of their type, null when the element lacks
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KurzAuf() { return GetToken(GAEB2000_ElementOrderValidatorParser.KurzAuf, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode FNR() { return GetToken(GAEB2000_ElementOrderValidatorParser.FNR, 0); }
	}
}
}
