/*
 * Defines the parse-tree node classes that an ANTLR parser builds for eight GAEB 2000 elements,
 * from BibGlied to LVPosZuord. They are nested in the partial
 * GAEB2000_ElementOrderValidatorParser. Each node exposes its sub-elements as terminal tokens plus
 * an optional nested CompileUnitContext. These are found on request by searching the node's direct
 * children by token type or node type, so the classes hold no fields of their own. The parser
 * builds a node from its parent and invoking state and then attaches children while matching. Tree
 * walkers later call EnterRule and ExitRule, and visitors call Accept. Both route to the
 * element-specific callback only when the listener or visitor implements this grammar's interface.
 */
using System.Diagnostics;
using System.CodeDom.Compiler;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {

  /// <summary>
  /// Node for the BibGlied element. Every accessor asks for index 0, so if a token type occurred
  /// more than once, only its first occurrence would be reachable through this class.
  /// </summary>
  public class Element_BibGliedContext : ParserRuleContext {
	/// <summary>
	/// DebuggerNonUserCode makes the debugger step over this accessor when only user code is being
	/// debugged.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_BibGlied() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BibGlied, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode LaenTeilschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.LaenTeilschl, 0); }
	/// <summary>
	/// The nested compile unit is a rule node, not a token, so it is fetched by type instead of by
	/// token constant.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		// Index 0 counts only children that are CompileUnitContext, not all children. The result
		// is null when the element contains no nested compile unit.
		return GetRuleContext<CompileUnitContext>(0);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
	/// <summary>
	/// The base constructor stores the parent link and the state from which the parser entered this
	/// rule. Children are added afterwards by the parser, so a freshly built node has none.
	/// </summary>
	public Element_BibGliedContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	/// <summary>
	/// Ties this node to its rule number in the parser's tables, which ANTLR uses for rule names in
	/// error reports and tree printing.
	/// </summary>
	public override int RuleIndex { get { return RULE_element_BibGlied; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		// The as-cast yields null for a listener that does not implement this grammar's listener
		// interface. Such a listener simply gets no callback for this node instead of an
		// exception.
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.EnterElement_BibGlied(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		// The walker calls ExitRule only after all children have been walked, so an
		// ExitElement_BibGlied handler sees the finished subtree.
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.ExitElement_BibGlied(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		// A grammar-specific visitor receives VisitElement_BibGlied and decides itself whether to
		// descend.
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		// Any other visitor falls back to VisitChildren, which visits each child in order and
		// aggregates the results.
		if (typedVisitor != null) return typedVisitor.VisitElement_BibGlied(this);
		else return visitor.VisitChildren(this);
	}
}

/// <summary>
/// Node for the BibGruppe element. BibGr and BibGruppe may each occur several times, so both have
/// an array form and an indexed form.
/// </summary>
public class Element_BibGruppeContext : ParserRuleContext {
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_BibGruppe() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BibGruppe, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] BibGr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.BibGr); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode BibGr(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.BibGr, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		return GetRuleContext<CompileUnitContext>(0);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] BibGruppe() { return GetTokens(GAEB2000_ElementOrderValidatorParser.BibGruppe); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode BibGruppe(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.BibGruppe, i);
	}
	public Element_BibGruppeContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	/// <summary>
	/// Each context class reports its own rule constant, which keeps rule-based lookups and
	/// diagnostics apart from the BibGlied node.
	/// </summary>
	public override int RuleIndex { get { return RULE_element_BibGruppe; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		// Listener dispatch works like the other nodes: only a typed listener receives
		// EnterElement_BibGruppe, and any other listener is ignored.
		if (typedListener != null) typedListener.EnterElement_BibGruppe(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.ExitElement_BibGruppe(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		// The typed visitor's return value is passed straight back to the caller of Accept.
		if (typedVisitor != null) return typedVisitor.VisitElement_BibGruppe(this);
		else return visitor.VisitChildren(this);
	}
}

/// <summary>
/// Node for the ExtDatZuord element. ZusText may repeat, while ExtDat, DP and LVName are read as
/// single tokens.
/// </summary>
public class Element_ExtDatZuordContext : ParserRuleContext {
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_ExtDatZuord() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_ExtDatZuord, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ExtDat() { return GetToken(GAEB2000_ElementOrderValidatorParser.ExtDat, 0); }
	/// <summary>
	/// Yields all ZusText children of this node only. ZusText tokens inside other nodes are not
	/// included, because the search never leaves the direct children.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ZusText(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		// Null when the element has no nested compile unit. Callers walking into it must check
		// before descending.
		return GetRuleContext<CompileUnitContext>(0);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode DP() { return GetToken(GAEB2000_ElementOrderValidatorParser.DP, 0); }
	/// <summary>
	/// LVName is looked up among this node's own children. It never picks up the LVName that
	/// belongs to an LVPosZuord node elsewhere in the tree.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode LVName() { return GetToken(GAEB2000_ElementOrderValidatorParser.LVName, 0); }
	public Element_ExtDatZuordContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	public override int RuleIndex { get { return RULE_element_ExtDatZuord; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		// Reached when a ParseTreeWalker enters this node; the ExtDatZuord-specific enter and exit
		// callbacks fire around the walk of its children.
		if (typedListener != null) typedListener.EnterElement_ExtDatZuord(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.ExitElement_ExtDatZuord(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		if (typedVisitor != null) return typedVisitor.VisitElement_ExtDatZuord(this);
		else return visitor.VisitChildren(this);
	}
}

/// <summary>
/// Node for the Vorgang element. It has the most repeatable children: VBibZuord, LVPosZuord,
/// Abhaengigkeit, Restriktion, ZusatzInfo and ZusText each come in array and indexed form, while
/// VorgangInfo and Termin are single.
/// </summary>
public class Element_VorgangContext : ParserRuleContext {
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_Vorgang() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Vorgang, 0); }
	/// <summary>
	/// This returns the VorgangInfo terminal child of this node, not an Element_VorgangInfoContext.
	/// The lookup is by token type and yields an ITerminalNode.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VorgangInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.VorgangInfo, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		return GetRuleContext<CompileUnitContext>(0);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Termin() { return GetToken(GAEB2000_ElementOrderValidatorParser.Termin, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] VBibZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.VBibZuord); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VBibZuord(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.VBibZuord, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] LVPosZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LVPosZuord); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode LVPosZuord(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.LVPosZuord, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] Abhaengigkeit() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Abhaengigkeit); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Abhaengigkeit(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.Abhaengigkeit, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] Restriktion() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Restriktion); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Restriktion(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.Restriktion, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] ZusatzInfo() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusatzInfo); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ZusatzInfo(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.ZusatzInfo, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ZusText(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
	}
	/// <summary>
	/// The parent passed in becomes the node's Parent, which is how callbacks can navigate from a
	/// Vorgang back up the tree.
	/// </summary>
	public Element_VorgangContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	public override int RuleIndex { get { return RULE_element_Vorgang; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		// Only a listener implementing IGAEB2000_ElementOrderValidatorListener sees
		// EnterElement_Vorgang.
		if (typedListener != null) typedListener.EnterElement_Vorgang(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.ExitElement_Vorgang(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		// The typed visitor takes over the whole subtree; without one, VisitChildren still reaches
		// every child in order.
		if (typedVisitor != null) return typedVisitor.VisitElement_Vorgang(this);
		else return visitor.VisitChildren(this);
	}
}

/// <summary>
/// Node for the VorgangInfo element. Every accessor except ZusText returns the first matching token
/// or null, so each of those sub-elements counts as optional from the caller's view.
/// </summary>
public class Element_VorgangInfoContext : ParserRuleContext {
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_VorgangInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_VorgangInfo, 0); }
	/// <summary>
	/// VorgIdent is the first child token asked for; like all others it is found by type, not by
	/// position among the children.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VorgIdent() { return GetToken(GAEB2000_ElementOrderValidatorParser.VorgIdent, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VTyp() { return GetToken(GAEB2000_ElementOrderValidatorParser.VTyp, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		return GetRuleContext<CompileUnitContext>(0);
	}
	/// <summary>
	/// Null when the element carries no VParentIdent token.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VParentIdent() { return GetToken(GAEB2000_ElementOrderValidatorParser.VParentIdent, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VTakt() { return GetToken(GAEB2000_ElementOrderValidatorParser.VTakt, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.VBez, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode PSPIndex() { return GetToken(GAEB2000_ElementOrderValidatorParser.PSPIndex, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VLMName() { return GetToken(GAEB2000_ElementOrderValidatorParser.VLMName, 0); }
	/// <summary>
	/// VLMenge, VLMDim and VLMName are independent lookups. Any of them can be null while the
	/// others are present.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VLMenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.VLMenge, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VLMDim() { return GetToken(GAEB2000_ElementOrderValidatorParser.VLMDim, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VErstelldat() { return GetToken(GAEB2000_ElementOrderValidatorParser.VErstelldat, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VErsteller() { return GetToken(GAEB2000_ElementOrderValidatorParser.VErsteller, 0); }
	/// <summary>
	/// VStatus, VStatusDat and VStatusVon are each read at index 0 and may be missing one by one.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VStatus() { return GetToken(GAEB2000_ElementOrderValidatorParser.VStatus, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VStatusDat() { return GetToken(GAEB2000_ElementOrderValidatorParser.VStatusDat, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VStatusVon() { return GetToken(GAEB2000_ElementOrderValidatorParser.VStatusVon, 0); }
	/// <summary>
	/// The only repeatable child of VorgangInfo. It returns an empty array when there is no
	/// ZusText.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ZusText(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
	}
	/// <summary>
	/// FertigProz and FertigLMenge are returned as raw tokens. Any numeric meaning has to be parsed
	/// by the caller from the token text.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode FertigProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.FertigProz, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode FertigLMenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.FertigLMenge, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VLMAufwand() { return GetToken(GAEB2000_ElementOrderValidatorParser.VLMAufwand, 0); }
	public Element_VorgangInfoContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	/// <summary>
	/// Rule constant for VorgangInfo, distinct from the Vorgang rule even though Vorgang exposes a
	/// VorgangInfo token.
	/// </summary>
	public override int RuleIndex { get { return RULE_element_VorgangInfo; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.EnterElement_VorgangInfo(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.ExitElement_VorgangInfo(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		// Non-typed visitors reach the children through the default VisitChildren path.
		if (typedVisitor != null) return typedVisitor.VisitElement_VorgangInfo(this);
		else return visitor.VisitChildren(this);
	}
}

/// <summary>
/// Node for the Termin element. Isttermin is its only repeatable child; start and end dates, times,
/// buffers and duration are each single lookups.
/// </summary>
public class Element_TerminContext : ParserRuleContext {
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_Termin() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Termin, 0); }
	/// <summary>
	/// VStartDat and VStartUhr are separate tokens. Either can be present without the other, so
	/// each needs its own null check.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VStartDat() { return GetToken(GAEB2000_ElementOrderValidatorParser.VStartDat, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VStartUhr() { return GetToken(GAEB2000_ElementOrderValidatorParser.VStartUhr, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		return GetRuleContext<CompileUnitContext>(0);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode KalIdent() { return GetToken(GAEB2000_ElementOrderValidatorParser.KalIdent, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode FreierPuffer() { return GetToken(GAEB2000_ElementOrderValidatorParser.FreierPuffer, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode GesamtPuffer() { return GetToken(GAEB2000_ElementOrderValidatorParser.GesamtPuffer, 0); }
	/// <summary>
	/// Collects every Isttermin token in document order, giving an empty array when there is none.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode[] Isttermin() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Isttermin); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Isttermin(int i) {
		return GetToken(GAEB2000_ElementOrderValidatorParser.Isttermin, i);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VEndeDat() { return GetToken(GAEB2000_ElementOrderValidatorParser.VEndeDat, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VEndeUhr() { return GetToken(GAEB2000_ElementOrderValidatorParser.VEndeUhr, 0); }
	/// <summary>
	/// VDauer and VDauerDim are separate tokens, and reading VDauer alone gives no unit.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VDauer() { return GetToken(GAEB2000_ElementOrderValidatorParser.VDauer, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode VDauerDim() { return GetToken(GAEB2000_ElementOrderValidatorParser.VDauerDim, 0); }
	public Element_TerminContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	public override int RuleIndex { get { return RULE_element_Termin; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		// Called on entry, before the walker descends into the Termin children.
		if (typedListener != null) typedListener.EnterElement_Termin(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.ExitElement_Termin(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		if (typedVisitor != null) return typedVisitor.VisitElement_Termin(this);
		else return visitor.VisitChildren(this);
	}
}

/// <summary>
/// Node for the VBibZuord element. Every accessor returns a single token or null, and no child has
/// an array form.
/// </summary>
public class Element_VBibZuordContext : ParserRuleContext {
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_VBibZuord() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_VBibZuord, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode BibZuord() { return GetToken(GAEB2000_ElementOrderValidatorParser.BibZuord, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		return GetRuleContext<CompileUnitContext>(0);
	}
	/// <summary>
	/// The Menge token constant is shared with Element_LVPosZuordContext. Because the search covers
	/// only this node's children, each node still returns its own Menge.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Menge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Menge, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Anzahl() { return GetToken(GAEB2000_ElementOrderValidatorParser.Anzahl, 0); }
	/// <summary>
	/// Kosten and Wae are fetched independently; finding one says nothing about the presence of the
	/// other.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Kosten() { return GetToken(GAEB2000_ElementOrderValidatorParser.Kosten, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Wae() { return GetToken(GAEB2000_ElementOrderValidatorParser.Wae, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Wertfluss() { return GetToken(GAEB2000_ElementOrderValidatorParser.Wertfluss, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode BibKGZuord() { return GetToken(GAEB2000_ElementOrderValidatorParser.BibKGZuord, 0); }
	/// <summary>
	/// FaelligDatum is returned as a token; callers turn its text into a date themselves.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode FaelligDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.FaelligDatum, 0); }
	public Element_VBibZuordContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	public override int RuleIndex { get { return RULE_element_VBibZuord; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		// A listener that does not implement this grammar's interface gets no VBibZuord enter
		// callback.
		if (typedListener != null) typedListener.EnterElement_VBibZuord(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.ExitElement_VBibZuord(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		if (typedVisitor != null) return typedVisitor.VisitElement_VBibZuord(this);
		else return visitor.VisitChildren(this);
	}
}

/// <summary>
/// Node for the LVPosZuord element, with LVName, OZ, Menge and MengeProz each read as a single
/// token.
/// </summary>
public class Element_LVPosZuordContext : ParserRuleContext {
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode ELEM_LVPosZuord() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LVPosZuord, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode LVName() { return GetToken(GAEB2000_ElementOrderValidatorParser.LVName, 0); }
	/// <summary>
	/// OZ is null when the element omits it, so code pairing LVName with OZ must check both.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode OZ() { return GetToken(GAEB2000_ElementOrderValidatorParser.OZ, 0); }
	[System.Diagnostics.DebuggerNonUserCode]
	public CompileUnitContext compileUnit() {
		return GetRuleContext<CompileUnitContext>(0);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode Menge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Menge, 0); }
	/// <summary>
	/// MengeProz sits beside Menge. Either, both or neither may be present, and each lookup reports
	/// its own result.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public ITerminalNode MengeProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.MengeProz, 0); }
	public Element_LVPosZuordContext(ParserRuleContext parent, int invokingState)
		: base(parent, invokingState)
	{
	}
	/// <summary>
	/// Rule constant for LVPosZuord, separate from the LVPosZuord token type that Vorgang uses for
	/// its children.
	/// </summary>
	public override int RuleIndex { get { return RULE_element_LVPosZuord; } }
	[System.Diagnostics.DebuggerNonUserCode]
	public override void EnterRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		if (typedListener != null) typedListener.EnterElement_LVPosZuord(this);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ExitRule(IParseTreeListener listener) {
		IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
		// Called once the walker has finished the LVPosZuord children, after its enter callback.
		if (typedListener != null) typedListener.ExitElement_LVPosZuord(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
		IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
		// The grammar-specific visitor's result is returned unchanged; otherwise VisitChildren
		// aggregates the child results.
		if (typedVisitor != null) return typedVisitor.VisitElement_LVPosZuord(this);
		else return visitor.VisitChildren(this);
	}
}
}

}
