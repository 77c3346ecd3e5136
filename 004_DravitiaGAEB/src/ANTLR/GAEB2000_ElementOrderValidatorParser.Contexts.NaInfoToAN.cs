/*
 * Defines the parse-tree node types for one group of GAEB 2000 element rules in the element-order
 * validator parser, along with their listener and visitor dispatch. Each node class reads its
 * children by token type: the ELEM_ token that opens the element, terminals for the child element
 * names, and a compileUnit rule child. A tree walker calls EnterRule before it visits a node's
 * children and ExitRule after them, and each of these forwards to the matching typed listener
 * callback. Accept does the same for visitors and falls back to visiting the children. None of
 * these classes declares fields, so all node state lives in the runtime base class.
 */
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	public partial class Element_NaInfoContext : ParserRuleContext {
		/// <summary>
		/// A parse-tree walker calls this when it arrives at this node, before any child has been
		/// walked. The DebuggerNonUserCode attribute makes the debugger step over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			// The as-cast yields null for a listener that does not implement this grammar's
			// listener interface. Such a listener gets no callback for this node, and no exception
			// is thrown, so general-purpose listeners can walk the same tree.
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_NaInfo(this);
		}
		/// <summary>
		/// Mirror of EnterRule, called after every child has been walked. ExitElement_NaInfo
		/// therefore runs after all callbacks for this node's subtree have fired.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_NaInfo(this);
		}
		/// <summary>
		/// Double dispatch for visitors: the node picks the visitor method, and the visitor's
		/// TResult is passed back to the caller unchanged.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			// The cast uses the same TResult as the incoming visitor, so a typed visitor is
			// recognised only when its result type matches the one Accept was called with.
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			// A visitor for this grammar gets the element-specific method. Any other visitor falls
			// back to VisitChildren, which visits each child and combines the results by that
			// visitor's own aggregation rule.
			if (typedVisitor != null) return typedVisitor.VisitElement_NaInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the InstHaltInfo element rule. Its accessors only read the child list built during
	/// parsing and never change the tree, so they can be called any number of times and in any
	/// order.
	/// </summary>
	public class Element_InstHaltInfoContext : ParserRuleContext {
		/// <summary>
		/// GetToken with index 0 returns the first child terminal of this token type, or null when
		/// the element has no such child. Callers must therefore null-check each child that may be
		/// absent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_InstHaltInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_InstHaltInfo, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode InstHaltArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.InstHaltArt, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BehandlArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.BehandlArt, 0); }
		/// <summary>
		/// Returns the first child node of type CompileUnitContext, or null if there is none. Only
		/// index 0 is exposed, so a second such child could not be reached through this accessor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrUebDat() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrUebDat, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrRecht() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrRecht, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Terminierung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Terminierung, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrUebUhr() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrUebUhr, 0); }
		/// <summary>
		/// invokingState is the ATN state in the parent rule from which this rule was entered. The
		/// base constructor stores it together with the parent, and the runtime uses it to rebuild
		/// the rule invocation stack, for example in error messages.
		/// </summary>
		public Element_InstHaltInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Tells which grammar rule built this node. The runtime uses it to look up the rule name,
		/// for example when printing the tree with ToStringTree.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_InstHaltInfo; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			// The callback fires only for listeners that implement the grammar's interface; the
			// same pattern holds for every node class below.
			if (typedListener != null) typedListener.EnterElement_InstHaltInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_InstHaltInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			// Routes a typed visitor to VisitElement_InstHaltInfo; other visitors simply descend
			// into the children.
			if (typedVisitor != null) return typedVisitor.VisitElement_InstHaltInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the RahmVertInfo element rule. Every child accessor here is single-valued: if one
	/// child name occurred twice under the same element, only the first occurrence would be
	/// returned.
	/// </summary>
	public class Element_RahmVertInfoContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_RahmVertInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_RahmVertInfo, 0); }
		/// <summary>
		/// The order of these accessors says nothing about the order in which the children appear
		/// in the input. Each one searches the whole child list for its own token type.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RahmVertrBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.RahmVertrBez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RahmVertrBeg() { return GetToken(GAEB2000_ElementOrderValidatorParser.RahmVertrBeg, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AufAbGebot() { return GetToken(GAEB2000_ElementOrderValidatorParser.AufAbGebot, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RahmVertrDat() { return GetToken(GAEB2000_ElementOrderValidatorParser.RahmVertrDat, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RahmVertrVers() { return GetToken(GAEB2000_ElementOrderValidatorParser.RahmVertrVers, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrGesWert() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrGesWert, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrMinWert() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrMinWert, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrMinZuschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrMinZuschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrMaxWert() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrMaxWert, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AuftrWertSchl() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrWertSchl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RahmVertrDau() { return GetToken(GAEB2000_ElementOrderValidatorParser.RahmVertrDau, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RahmVertrEnd() { return GetToken(GAEB2000_ElementOrderValidatorParser.RahmVertrEnd, 0); }
		public Element_RahmVertInfoContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Lets generic tree code tell element nodes apart by rule number instead of by type tests.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_RahmVertInfo; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_RahmVertInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_RahmVertInfo(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_RahmVertInfo(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the AG element rule. Here Adresse is a terminal token of the parser, not an
	/// Element_AdresseContext, so this accessor returns a leaf and gives no access to the names
	/// exposed by the Adresse node class.
	/// </summary>
	public class Element_AGContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_AG() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_AG, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DVNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.DVNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VergNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.VergNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DebitorNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.DebitorNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtStaat() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtStaat, 0); }
		/// <summary>
		/// ZusText may occur several times under AG. The array form returns every ZusText child in
		/// input order, and an empty array when there is none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
		/// <summary>
		/// Zero-based: with two ZusText children, ZusText(0) returns the first and ZusText(1) the
		/// second, and ZusText(2) returns null rather than throwing.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NameStaat() { return GetToken(GAEB2000_ElementOrderValidatorParser.NameStaat, 0); }
		public Element_AGContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_AG; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_AG(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_AG(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_AG(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the Adresse element rule, which has the most child names in this group. Bank and
	/// KatZuord are its only repeatable names, and each has both an array accessor and an indexed
	/// accessor.
	/// </summary>
	public class Element_AdresseContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Adresse, 0); }
		/// <summary>
		/// Name1 and PLZ, like the other single accessors, yield null when the element lacks them,
		/// so code that reads an address field by field must handle each absence separately.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name1() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name1, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PLZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.PLZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name2() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name2, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name3() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name3, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Name4() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name4, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Strasse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Strasse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Ort() { return GetToken(GAEB2000_ElementOrderValidatorParser.Ort, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LandBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.LandBez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ILN() { return GetToken(GAEB2000_ElementOrderValidatorParser.ILN, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AnsprPartner() { return GetToken(GAEB2000_ElementOrderValidatorParser.AnsprPartner, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Telefon() { return GetToken(GAEB2000_ElementOrderValidatorParser.Telefon, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Fax() { return GetToken(GAEB2000_ElementOrderValidatorParser.Fax, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Email() { return GetToken(GAEB2000_ElementOrderValidatorParser.Email, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode UStIdent() { return GetToken(GAEB2000_ElementOrderValidatorParser.UStIdent, 0); }
		/// <summary>
		/// Returns all Bank children in the order they appear. For example, three bank entries give
		/// an array of length 3, with the first entry at index 0.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Bank() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Bank); }
		/// <summary>
		/// Indexed form of Bank(). Bank(3) on an address with three banks returns null, so loops
		/// can either stop on null or use the array length.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bank(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Bank, i);
		}
		/// <summary>
		/// KatZuord children are counted separately from Bank children, so indexes in one list are
		/// unaffected by how the two kinds are interleaved in the input.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatZuord(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
		}
		public Element_AdresseContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_Adresse; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Adresse(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Adresse(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Adresse(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the KatZuord element rule. The KatZuord token used in Element_AdresseContext is a
	/// separate leaf and has none of the accessors listed here.
	/// </summary>
	public class Element_KatZuordContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KatZuord() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KatZuord, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ExtDat() { return GetToken(GAEB2000_ElementOrderValidatorParser.ExtDat, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatNam() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatNam, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatBez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KatSchl() { return GetToken(GAEB2000_ElementOrderValidatorParser.KatSchl, 0); }
		/// <summary>
		/// As in the other nodes, only the first compileUnit child is reachable, and the accessor
		/// returns null when the element has none.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		public Element_KatZuordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// The rule number is fixed per class and does not depend on where in the tree the node
		/// sits.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_KatZuord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KatZuord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KatZuord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_KatZuord(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the Bank element rule, with three single-valued child names and a compileUnit
	/// child. Any child that is absent comes back as null.
	/// </summary>
	public class Element_BankContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Bank() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Bank, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BLZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.BLZ, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KontoNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.KontoNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		public Element_BankContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Bank nodes report RULE_element_Bank regardless of which parent element invoked them. The
		/// parent is recorded only through the constructor arguments.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Bank; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Bank(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Bank(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			// A typed visitor receives this node through VisitElement_Bank, and its result becomes
			// the return value of Accept.
			if (typedVisitor != null) return typedVisitor.VisitElement_Bank(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// Node for the Bedarfstraeger element rule. Like AG, it reads Adresse as a token and allows
	/// repeated ZusText children.
	/// </summary>
	public class Element_BedarfstraegerContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Bedarfstraeger() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Bedarfstraeger, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BedarfTrIdNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BedarfTrIdNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BedarfTrName() { return GetToken(GAEB2000_ElementOrderValidatorParser.BedarfTrName, 0); }
		/// <summary>
		/// Returns every ZusText child under this element. ZusText children belonging to nested
		/// nodes are not included, because only the direct child list is searched.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
		public Element_BedarfstraegerContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Callers that switch on RuleIndex must include this value to handle Bedarfstraeger nodes.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_Bedarfstraeger; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Bedarfstraeger(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Bedarfstraeger(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			// Dispatches to VisitElement_Bedarfstraeger for typed visitors, otherwise falls back
			// to the generic child traversal.
			if (typedVisitor != null) return typedVisitor.VisitElement_Bedarfstraeger(this);
			else return visitor.VisitChildren(this);
		}
	}

	public partial class Element_ANContext : ParserRuleContext {
		/// <summary>
		/// Accessors for the AN element node. As in AG, Adresse, DVNr, VergNr and ArtStaat are
		/// single-occurrence tokens read by first match.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_AN() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_AN, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DVNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.DVNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VergNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.VergNr, 0); }
		/// <summary>
		/// AN exposes KreditorNr where AG exposes DebitorNr, so code that handles both nodes cannot
		/// share one accessor for this number.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KreditorNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.KreditorNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BieterNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BieterNr, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtStaat() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtStaat, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtBranche() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtBranche, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtBevBew() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtBevBew, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ArtNU() { return GetToken(GAEB2000_ElementOrderValidatorParser.ArtNU, 0); }
		/// <summary>
		/// BG is a single terminal: when several BG children were present, only the first would be
		/// visible here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BG() { return GetToken(GAEB2000_ElementOrderValidatorParser.BG, 0); }
		/// <summary>
		/// ZusText is the only repeatable child name of AN. The array comes back empty when no
		/// ZusText child exists.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
		/// <summary>
		/// Returns null instead of throwing when i is past the last ZusText child. For example,
		/// with one ZusText child, ZusText(1) is null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
	}
}
}
