#pragma warning disable 0162

using System.Diagnostics;
using System.Runtime.CompilerServices;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;
using System.Diagnostics.CodeAnalysis;

using IToken = Antlr4.Runtime.IToken;
using IVocabulary = Antlr4.Runtime.IVocabulary;

using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	public partial class Element_ReInfoContext : ParserRuleContext {
		/// <summary>
		/// Children of this node are read as terminal tokens, not as sub-rule contexts.
		/// GetToken(type, 0) walks the child list and returns the first terminal whose token type
		/// matches, or null if there is none, so a caller must null-check every single-valued
		/// accessor here. The argument is qualified with the parser class so that it names the
		/// token-type constant, not this method of the same name.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Kostenstelle() { return GetToken(GAEB2000_ElementOrderValidatorParser.Kostenstelle, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BuchNrAG() { return GetToken(GAEB2000_ElementOrderValidatorParser.BuchNrAG, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KostTr() { return GetToken(GAEB2000_ElementOrderValidatorParser.KostTr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrDatum, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AbrArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.AbrArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode InstHaltAuftr() { return GetToken(GAEB2000_ElementOrderValidatorParser.InstHaltAuftr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode InstHaltInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.InstHaltInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ReZahl() { return GetToken(GAEB2000_ElementOrderValidatorParser.ReZahl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ReAG() { return GetToken(GAEB2000_ElementOrderValidatorParser.ReAG, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AufmassInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.AufmassInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RePruef() { return GetToken(GAEB2000_ElementOrderValidatorParser.RePruef, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode WaeBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.WaeBez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode USt() { return GetToken(GAEB2000_ElementOrderValidatorParser.USt, 0); }
		/// <summary>
		/// Returns every Zahlung terminal among the children, in input order. When there are none
		/// the array is empty rather than null, so its Length gives the repeat count directly.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Zahlung() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Zahlung); }
		/// <summary>
		/// The index counts only Zahlung tokens and ignores other children. For children KostTr,
		/// Zahlung, SkProz, Zahlung, an index of 1 skips KostTr and SkProz and returns the second
		/// Zahlung. An index beyond the last match returns null instead of throwing.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Zahlung(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Zahlung, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SkProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.SkProz, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SkTage() { return GetToken(GAEB2000_ElementOrderValidatorParser.SkTage, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZahlZiel() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZahlZiel, 0); }
		/// <summary>
		/// The parent links this node into the tree. invokingState records the ATN state that
		/// invoked this rule, which error reporting and recovery use to rebuild the rule call
		/// stack.
		/// </summary>
		public Element_ReInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Lets rule-agnostic tooling, such as tree printing or the parser's rule-name table, map
		/// this node to the element_ReInfo rule without a type test.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_ReInfo; } }
		/// <summary>
		/// A tree walker calls this before any child of this node. The `as` cast yields null for a
		/// listener that does not implement the typed interface, so such a listener gets no
		/// callback instead of an InvalidCastException.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_ReInfo(this);
		}
		/// <summary>
		/// A tree walker calls this after every child has been walked, so the listener sees the
		/// completed subtree of this ReInfo element.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_ReInfo(this);
		}
		/// <summary>
		/// Double dispatch. A typed visitor receives this node through VisitElement_ReInfo. Any
		/// other visitor still descends through VisitChildren, which combines the child results
		/// with that visitor's own aggregation.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_ReInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Parse node for the element_LVKatalog rule. It combines its ELEM_LVKatalog, DP and LV tokens
	/// with a CompileUnitContext child, an LVKatInfo token and a repeatable ZusText token.
	/// </summary>
	public class Element_LVKatalogContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_LVKatalog() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LVKatalog, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DP() { return GetToken(GAEB2000_ElementOrderValidatorParser.DP, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LV() { return GetToken(GAEB2000_ElementOrderValidatorParser.LV, 0); }
		/// <summary>
		/// This is the only kind of accessor here that yields a rule context rather than a token.
		/// It returns the first CompileUnitContext child, or null when the node has none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LVKatInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.LVKatInfo, 0); }
		/// <summary>
		/// Collects all ZusText terminals in input order. The result is an empty array, not null,
		/// when no ZusText token was matched.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
		/// <summary>
		/// Position i counts only among ZusText tokens. For example, with two ZusText tokens,
		/// indexes 0 and 1 return them, and index 2 returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
		public Element_LVKatalogContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_LVKatalog rule for code that handles any
		/// ParserRuleContext.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_LVKatalog; } }
		/// <summary>
		/// Listeners that do not implement the typed listener interface are skipped silently by the
		/// null check.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_LVKatalog(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_LVKatalog(this);
		}
		/// <summary>
		/// A typed visitor receives VisitElement_LVKatalog. Any other visitor falls back to
		/// VisitChildren, so the ZusText and CompileUnit children are still traversed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_LVKatalog(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Parse node for the element_LVKatInfo rule. Here WaeBez can occur several times, so it is
	/// exposed both as a list and by index, unlike the single WaeBez accessor on
	/// Element_ReInfoContext.
	/// </summary>
	public class Element_LVKatInfoContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_LVKatInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LVKatInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Returns the first Name terminal child, or null. The same token type is read by several
		/// classes below.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Inhalt() { return GetToken(GAEB2000_ElementOrderValidatorParser.Inhalt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Wae() { return GetToken(GAEB2000_ElementOrderValidatorParser.Wae, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LVKatDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.LVKatDatum, 0); }
		/// <summary>
		/// Returns every WaeBez terminal in input order, or an empty array when there are none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] WaeBez() { return GetTokens(GAEB2000_ElementOrderValidatorParser.WaeBez); }
		/// <summary>
		/// The index is counted among WaeBez tokens only. An index at or beyond the count yields
		/// null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode WaeBez(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.WaeBez, i);
		}
		public Element_LVKatInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_LVKatInfo rule constant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_LVKatInfo; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_LVKatInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_LVKatInfo(this);
		}
		/// <summary>
		/// A typed visitor receives VisitElement_LVKatInfo. Any other visitor descends into the
		/// children through VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_LVKatInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Parse node for the element_Katalog rule. Each of its Kat tokens (KatMeEinheit, KatWaehrung,
	/// KatKtr, KatLB, KatKgr, KatLkt, KatDIN277) is read through a single-valued accessor, so only
	/// the first token of each type is reachable this way.
	/// </summary>
	public class Element_KatalogContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Katalog() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Katalog, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DP() { return GetToken(GAEB2000_ElementOrderValidatorParser.DP, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Gives the KatMeEinheit terminal, not an Element_KatMeEinheitContext node. Null means no
		/// such token was matched as a child.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatMeEinheit() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatMeEinheit, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatWaehrung() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatWaehrung, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatKtr() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatKtr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatLB() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatLB, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatKgr() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatKgr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatLkt() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatLkt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatDIN277() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatDIN277, 0); }
		public Element_KatalogContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_Katalog rule constant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Katalog; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Katalog(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Katalog(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Katalog(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Parse node for the element_KatMeEinheit rule. It has a Name token, a repeatable MeEinheit
	/// token, a CompileUnitContext child, and Bez and Datum tokens. The classes for KatWaehrung,
	/// KatKtr and KatLB follow the same shape, each with its own repeated token type.
	/// </summary>
	public class Element_KatMeEinheitContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KatMeEinheit() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KatMeEinheit, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
		/// <summary>
		/// Returns all MeEinheit terminals in input order, or an empty array. Use this to count the
		/// entries of this element.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] MeEinheit() { return GetTokens(GAEB2000_ElementOrderValidatorParser.MeEinheit); }
		/// <summary>
		/// Index i selects the i-th MeEinheit among the children and skips tokens of other types.
		/// It returns null when i reaches or exceeds the count.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode MeEinheit(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.MeEinheit, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Datum() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum, 0); }
		public Element_KatMeEinheitContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_KatMeEinheit rule constant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KatMeEinheit; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KatMeEinheit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KatMeEinheit(this);
		}
		/// <summary>
		/// A typed visitor receives VisitElement_KatMeEinheit. Any other visitor falls back to
		/// VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_KatMeEinheit(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Parse node for the element_KatWaehrung rule. Basiswaehrung is read as a single token, while
	/// Waehrung may repeat and is read as a list or by index.
	/// </summary>
	public class Element_KatWaehrungContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KatWaehrung() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KatWaehrung, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Basiswaehrung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Basiswaehrung, 0); }
		/// <summary>
		/// Returns all Waehrung terminals in input order. The Basiswaehrung token is a different
		/// token type and is never included.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Waehrung() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Waehrung); }
		/// <summary>
		/// The index counts only Waehrung tokens. An index past the last match returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Waehrung(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Waehrung, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Datum() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum, 0); }
		public Element_KatWaehrungContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_KatWaehrung rule constant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KatWaehrung; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KatWaehrung(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KatWaehrung(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_KatWaehrung(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Parse node for the element_KatKtr rule. It has the same layout as KatMeEinheit, with Ktr as
	/// the repeated token.
	/// </summary>
	public class Element_KatKtrContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KatKtr() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KatKtr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
		/// <summary>
		/// Returns all Ktr terminals in input order, or an empty array when none were matched.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Ktr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Ktr); }
		/// <summary>
		/// Returns the i-th Ktr terminal, counted among Ktr tokens only, or null when i is out of
		/// range.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Ktr(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Ktr, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Datum() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum, 0); }
		public Element_KatKtrContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_KatKtr rule constant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KatKtr; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KatKtr(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KatKtr(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_KatKtr(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Parse node for the element_KatLB rule. It has a Name token, a repeated KatGlied token, an
	/// LBGruppe token, a CompileUnitContext child, and Bez and Datum tokens.
	/// </summary>
	public class Element_KatLBContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KatLB() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KatLB, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
		/// <summary>
		/// These are KatGlied terminal tokens, not Element_KatGliedContext nodes, so the result
		/// carries no child structure of its own. The array is empty when there are no KatGlied
		/// tokens.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatGlied() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatGlied); }
		/// <summary>
		/// Index i counts only KatGlied tokens. For example, with three of them, index 2 returns
		/// the last one and index 3 returns null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatGlied(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatGlied, i);
		}
		/// <summary>
		/// Returns the first LBGruppe terminal, or null when the node has none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LBGruppe() { return GetToken(GAEB2000_ElementOrderValidatorParser.LBGruppe, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Datum() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum, 0); }
		public Element_KatLBContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_KatLB rule constant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KatLB; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KatLB(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KatLB(this);
		}
		/// <summary>
		/// A typed visitor receives VisitElement_KatLB. Any other visitor descends into the
		/// children through VisitChildren.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_KatLB(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class Element_KatGliedContext : ParserRuleContext {
		/// <summary>
		/// Accessor for the ELEM_KatGlied terminal of an element_KatGlied node. It returns null if
		/// that child token is absent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KatGlied() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KatGlied, 0); }
		/// <summary>
		/// Returns the first LaenTeilschl terminal, or null. Like Art and Bez, it is single-valued
		/// in this rule.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LaenTeilschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.LaenTeilschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Art() { return GetToken(GAEB2000_ElementOrderValidatorParser.Art, 0); }
		/// <summary>
		/// Returns the first CompileUnitContext child of this KatGlied node, or null when there is
		/// none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		/// <summary>
		/// Attaches the node to its parent and records the invoking ATN state, like the other
		/// constructors in this file.
		/// </summary>
		public Element_KatGliedContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Maps this node to the element_KatGlied rule constant.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KatGlied; } }
		/// <summary>
		/// Typed listeners receive EnterElement_KatGlied before the children are walked. Untyped
		/// listeners are skipped by the null check.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KatGlied(this);
		}
		/// <summary>
		/// Typed listeners receive ExitElement_KatGlied after all children are walked. Untyped
		/// listeners are skipped by the null check.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KatGlied(this);
		}
	}

}
} // namespace Dravitia.GAEB.ANTLR
