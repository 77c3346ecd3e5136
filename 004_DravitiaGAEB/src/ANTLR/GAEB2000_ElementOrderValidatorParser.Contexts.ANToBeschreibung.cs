/*
 * Defines the parse-tree node types that ANTLR builds for the element rules of the element-order
 * grammar, from element_AN through element_Beschreibung. Each node records its parent and invoking
 * state, holds the tokens and subtrees matched for that element, and exposes typed accessors that
 * search its direct children by token type or context type. A ParseTreeWalker calls EnterRule
 * before a node's children and ExitRule after them, and each call forwards to the matching typed
 * listener method. Accept gives the same double dispatch for visitors. The accessors only read the
 * child list filled during parsing, so they return useful results once the rule has finished
 * matching.
 */
namespace Dravitia.GAEB.ANTLR;

public partial class GAEB2000_ElementOrderValidatorParser : global::Antlr4.Runtime.Parser
{
  public partial class Element_ANContext : global::Antlr4.Runtime.ParserRuleContext
  {
    /// <summary>
    /// Returns the first NameStaat token among this node's direct children, or null if none was
    /// matched. It is the only child accessor on this node, which has no compileUnit subtree.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode NameStaat() { return GetToken(GAEB2000_ElementOrderValidatorParser.NameStaat, 0); }
    /// <summary>
    /// The parser passes the enclosing rule's node and the ATN state from which this rule was
    /// invoked. The base class stores both so the tree can be walked upward and ANTLR's error
    /// reporting can find the calling context.
    /// </summary>
    public Element_ANContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Links this node to its rule constant in the parser. Rule-name lookups such as ToStringTree
    /// and error messages use it to report element_AN.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_AN; } }
    /// <summary>
    /// The walker calls this on entry, before descending into the children, so EnterElement_AN sees
    /// the node before any nested token or subtree is visited.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      // The as-cast yields null for listeners that do not implement the grammar's typed interface.
      // A plain IParseTreeListener can therefore walk the tree, and this node is simply ignored
      // for it.
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      if (typedListener != null) typedListener.EnterElement_AN(this);
    }
    /// <summary>
    /// Called after all children have been exited, so ExitElement_AN sees the whole subtree already
    /// processed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      if (typedListener != null) typedListener.ExitElement_AN(this);
    }
    /// <summary>
    /// A typed visitor receives VisitElement_AN with this node. Any other visitor falls back to
    /// VisitChildren, which visits each child in order and combines their results through the
    /// visitor's own aggregation.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      if (typedVisitor != null) return typedVisitor.VisitElement_AN(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_BG: the ELEM_BG opening token, three optional single tokens and an optional
  /// nested compileUnit subtree.
  /// </summary>
  public class Element_BGContext : global::Antlr4.Runtime.ParserRuleContext
  {
    /// <summary>
    /// Each single-token accessor returns the first child of that token type, or null if the rule
    /// matched without it. Callers must check for null before reading Symbol or GetText().
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_BG() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BG, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BGBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.BGBez, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BGDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.BGDatum, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BGNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BGNr, 0); }
    /// <summary>
    /// Returns the first CompileUnitContext child, or null. Only index 0 is exposed, so any further
    /// compileUnit children are reachable only through the general child list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    /// <summary>
    /// Same construction as every node here: the parent link and invoking state come from the
    /// parser when it enters element_BG.
    /// </summary>
    public Element_BGContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_BG, so tools that print or inspect the tree name this rule
    /// correctly.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_BG; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      // A listener that does not implement the typed interface makes this a no-op, not an error.
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      if (typedListener != null) typedListener.EnterElement_BG(this);
    }
    /// <summary>
    /// Runs after the children have been exited, giving ExitElement_BG a complete view of the BG
    /// subtree.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      if (typedListener != null) typedListener.ExitElement_BG(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      // Typed visitors get VisitElement_BG and return its result. Untyped ones walk the children,
      // so the result then depends entirely on the child nodes.
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      if (typedVisitor != null) return typedVisitor.VisitElement_BG(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_AusfOrt: the opening token, optional single-valued tokens, a nested
  /// compileUnit, and a ZusText token that may repeat.
  /// </summary>
  public class Element_AusfOrtContext : global::Antlr4.Runtime.ParserRuleContext
  {
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_AusfOrt() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_AusfOrt, 0); }
    /// <summary>
    /// Adresse is matched here as a single terminal, not as a rule context. Only the token itself
    /// is available, and the first one wins if several occur.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    /// <summary>
    /// Returns the first AusfOrtIdNr token, or null when absent. The same first-match rule applies
    /// to AusfOrtName below.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode AusfOrtIdNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfOrtIdNr, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode AusfOrtName() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfOrtName, 0); }
    /// <summary>
    /// Returns every ZusText child in document order. The array is empty, not null, when none was
    /// matched, so callers can iterate it directly.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
    /// <summary>
    /// Index i counts only ZusText tokens and skips other children. With two ZusText tokens,
    /// ZusText(1) returns the second one and ZusText(2) returns null.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ZusText(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
    }
    public Element_AusfOrtContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_AusfOrt for rule-name lookups.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_AusfOrt; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Forwards only to typed listeners; other listeners pass over this node unchanged.
      if (typedListener != null) typedListener.EnterElement_AusfOrt(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // The exit hook fires after the AusfOrt children, including any ZusText tokens, have been
      // walked.
      if (typedListener != null) typedListener.ExitElement_AusfOrt(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      // Either the typed VisitElement_AusfOrt result or the aggregate of the children's results,
      // depending on the visitor's type.
      if (typedVisitor != null) return typedVisitor.VisitElement_AusfOrt(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_BenachOrt. Its accessors mirror AusfOrt, with BenachOrt-specific identifier
  /// and name tokens, so code handling both places can share the same shape.
  /// </summary>
  public class Element_BenachOrtContext : global::Antlr4.Runtime.ParserRuleContext
  {
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_BenachOrt() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_BenachOrt, 0); }
    /// <summary>
    /// Returns the first Adresse token, or null; like AusfOrt, the address is a single terminal
    /// here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Adresse() { return GetToken(GAEB2000_ElementOrderValidatorParser.Adresse, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BenachOrtIdNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.BenachOrtIdNr, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BenachOrtName() { return GetToken(GAEB2000_ElementOrderValidatorParser.BenachOrtName, 0); }
    /// <summary>
    /// All ZusText children in order; an empty array means none were present.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
    /// <summary>
    /// Index i counts only ZusText tokens: with a single one, ZusText(0) returns it and ZusText(1)
    /// returns null.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ZusText(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
    }
    public Element_BenachOrtContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_BenachOrt.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_BenachOrt; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Listeners without the typed interface are skipped silently.
      if (typedListener != null) typedListener.EnterElement_BenachOrt(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Fires after the children have been exited.
      if (typedListener != null) typedListener.ExitElement_BenachOrt(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      // Typed visitors get VisitElement_BenachOrt; others fall back to VisitChildren.
      if (typedVisitor != null) return typedVisitor.VisitElement_BenachOrt(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_LV. Besides the opening token, an LVInfo token and a compileUnit, it carries
  /// several token types that may repeat, each with an array accessor and an indexed accessor.
  /// </summary>
  public class Element_LVContext : global::Antlr4.Runtime.ParserRuleContext
  {
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_LV() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LV, 0); }
    /// <summary>
    /// LVInfo is a single terminal here. A nested element_LVInfo rule, if present, would appear as
    /// a separate context node.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode LVInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.LVInfo, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    /// <summary>
    /// All Hinweis tokens in document order, or an empty array when there are none.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] Hinweis() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Hinweis); }
    /// <summary>
    /// Index i counts only Hinweis tokens, so it does not line up with positions in the full child
    /// list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Hinweis(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.Hinweis, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] AusfBeschr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.AusfBeschr); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode AusfBeschr(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.AusfBeschr, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] LVBereich() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LVBereich); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode LVBereich(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.LVBereich, i);
    }
    /// <summary>
    /// Returns every Position token in order. With Position and ZuschlPosition tokens interleaved,
    /// each accessor returns only its own type, so their relative order is lost unless callers
    /// compare token indexes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] Position() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Position); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Position(int i) {
      // Position(0) returns the first Position token even when other token types come before it;
      // an index past the last one returns null.
      return GetToken(GAEB2000_ElementOrderValidatorParser.Position, i);
    }
    /// <summary>
    /// ZuschlPosition tokens are collected separately from Position tokens, with the same
    /// empty-array and null rules.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] ZuschlPosition() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZuschlPosition); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ZuschlPosition(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.ZuschlPosition, i);
    }
    /// <summary>
    /// All LosGrNr tokens; an empty array if none were matched.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] LosGrNr() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LosGrNr); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode LosGrNr(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.LosGrNr, i);
    }
    public Element_LVContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_LV.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_LV; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Typed listeners receive EnterElement_LV before any of the repeated child tokens are
      // visited.
      if (typedListener != null) typedListener.EnterElement_LV(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // ExitElement_LV runs after every child, so counts such as Position().Length are final by
      // then.
      if (typedListener != null) typedListener.ExitElement_LV(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      // The typed visitor result, or VisitChildren over all the LV children for other visitors.
      if (typedVisitor != null) return typedVisitor.VisitElement_LV(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_LVInfo, which has the most accessors in this file. Most are single tokens
  /// that return the first match or null, and CPVSchl, LVGlied and KatZuord may repeat.
  /// </summary>
  public class Element_LVInfoContext : global::Antlr4.Runtime.ParserRuleContext
  {
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_LVInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LVInfo, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
    /// <summary>
    /// Returns the first KurzLang token, or null. Like every single accessor here, it cannot tell
    /// whether the token occurred more than once.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode KurzLang() { return GetToken(GAEB2000_ElementOrderValidatorParser.KurzLang, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    /// <summary>
    /// All CPVSchl tokens in order; an empty array when none were matched.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] CPVSchl() { return GetTokens(GAEB2000_ElementOrderValidatorParser.CPVSchl); }
    /// <summary>
    /// Index i counts only CPVSchl tokens. With three of them, CPVSchl(2) is the last and
    /// CPVSchl(3) returns null.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode CPVSchl(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.CPVSchl, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Datum() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum, 0); }
    /// <summary>
    /// LVGlied is collected here as terminal tokens. The element_LVGlied rule below is a different
    /// node type.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] LVGlied() { return GetTokens(GAEB2000_ElementOrderValidatorParser.LVGlied); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode LVGlied(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.LVGlied, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode AnzEPAnteile() { return GetToken(GAEB2000_ElementOrderValidatorParser.AnzEPAnteile, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BezZeit() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezZeit, 0); }
    /// <summary>
    /// All KatZuord tokens in order, or an empty array.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] KatZuord() { return GetTokens(GAEB2000_ElementOrderValidatorParser.KatZuord); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode KatZuord(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.KatZuord, i);
    }
    /// <summary>
    /// Summe, USt and SummeBrutto are separate token types, each looked up independently by its
    /// first occurrence.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Summe() { return GetToken(GAEB2000_ElementOrderValidatorParser.Summe, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode USt() { return GetToken(GAEB2000_ElementOrderValidatorParser.USt, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode SummeBrutto() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeBrutto, 0); }
    /// <summary>
    /// Only BezEPAnteil1 and BezEPAnteil6 have accessors on this node; tokens without an accessor
    /// are still in the child list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BezEPAnteil1() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezEPAnteil1, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode BezEPAnteil6() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezEPAnteil6, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode SummePsch() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummePsch, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode SummeNachNL() { return GetToken(GAEB2000_ElementOrderValidatorParser.SummeNachNL, 0); }
    /// <summary>
    /// NachlassProz and NachlassAbs are independent lookups: either, both or neither may be
    /// present, and each returns null when missing.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode NachlassProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassProz, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode NachlassAbs() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachlassAbs, 0); }
    public Element_LVInfoContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_LVInfo.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_LVInfo; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Forwards to EnterElement_LVInfo only for typed listeners.
      if (typedListener != null) typedListener.EnterElement_LVInfo(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Fires after all LVInfo children have been exited.
      if (typedListener != null) typedListener.ExitElement_LVInfo(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      // The typed VisitElement_LVInfo result, or the aggregate of the children's results for other
      // visitors.
      if (typedVisitor != null) return typedVisitor.VisitElement_LVInfo(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_LVGlied: the opening token, Typ, Laenge and Bez tokens, and a nested
  /// compileUnit.
  /// </summary>
  public class Element_LVGliedContext : global::Antlr4.Runtime.ParserRuleContext
  {
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_LVGlied() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_LVGlied, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Typ() { return GetToken(GAEB2000_ElementOrderValidatorParser.Typ, 0); }
    /// <summary>
    /// Returns the first Laenge token, or null. The token text is not parsed into a number here, so
    /// any numeric check belongs to the caller.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Laenge() { return GetToken(GAEB2000_ElementOrderValidatorParser.Laenge, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    /// <summary>
    /// Bez uses the same token type as on the LVInfo node. Each node only searches its own direct
    /// children, so the two lookups do not see each other's tokens.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
    public Element_LVGliedContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_LVGlied.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_LVGlied; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Typed listeners get EnterElement_LVGlied; others pass over it.
      if (typedListener != null) typedListener.EnterElement_LVGlied(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Fires after the children have been exited.
      if (typedListener != null) typedListener.ExitElement_LVGlied(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      // The typed visitor result, or VisitChildren otherwise.
      if (typedVisitor != null) return typedVisitor.VisitElement_LVGlied(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_Hinweis: the opening token, a Beschreibung token and a nested compileUnit.
  /// </summary>
  public class Element_HinweisContext : global::Antlr4.Runtime.ParserRuleContext
  {
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_Hinweis() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Hinweis, 0); }
    /// <summary>
    /// Beschreibung is a terminal on this node. The element_Beschreibung rule below produces its
    /// own context type, and this accessor does not return it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Beschreibung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beschreibung, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    public Element_HinweisContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_Hinweis.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_Hinweis; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Forwards to EnterElement_Hinweis only for typed listeners.
      if (typedListener != null) typedListener.EnterElement_Hinweis(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Fires after the Hinweis children have been exited.
      if (typedListener != null) typedListener.ExitElement_Hinweis(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      // The typed visitor result, or VisitChildren otherwise.
      if (typedVisitor != null) return typedVisitor.VisitElement_Hinweis(this);
      else return visitor.VisitChildren(this);
    }
  }

  /// <summary>
  /// Node for element_Beschreibung, with a repeatable ExtDat token and several single text and
  /// catalogue tokens, each returning null when absent.
  /// </summary>
  public class Element_BeschreibungContext : global::Antlr4.Runtime.ParserRuleContext
  {
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ELEM_Beschreibung() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Beschreibung, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public CompileUnitContext compileUnit()
    {
      return GetRuleContext<CompileUnitContext>(0);
    }
    /// <summary>
    /// All ExtDat tokens in document order; an empty array when there are none.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode[] ExtDat() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ExtDat); }
    /// <summary>
    /// Index i counts only ExtDat tokens; ExtDat(0) with no ExtDat present returns null.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode ExtDat(int i) {
      return GetToken(GAEB2000_ElementOrderValidatorParser.ExtDat, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode STLBBau() { return GetToken(GAEB2000_ElementOrderValidatorParser.STLBBau, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode StLNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.StLNr, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode TLKNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.TLKNr, 0); }
    /// <summary>
    /// Langtext, Kurztext and their TA/TB variants are distinct token types, so each lookup sees
    /// only its own kind.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Langtext() { return GetToken(GAEB2000_ElementOrderValidatorParser.Langtext, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode Kurztext() { return GetToken(GAEB2000_ElementOrderValidatorParser.Kurztext, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode LangtextTA() { return GetToken(GAEB2000_ElementOrderValidatorParser.LangtextTA, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode LangtextTB() { return GetToken(GAEB2000_ElementOrderValidatorParser.LangtextTB, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public global::Antlr4.Runtime.Tree.ITerminalNode KurztextTA() { return GetToken(GAEB2000_ElementOrderValidatorParser.KurztextTA, 0); }
    public Element_BeschreibungContext(global::Antlr4.Runtime.ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    /// <summary>
    /// Maps the node to RULE_element_Beschreibung.
    /// </summary>
    public override int RuleIndex { get { return RULE_element_Beschreibung; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // Typed listeners get EnterElement_Beschreibung before the text tokens are walked.
      if (typedListener != null) typedListener.EnterElement_Beschreibung(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(global::Antlr4.Runtime.Tree.IParseTreeListener listener)
    {
      IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
      // ExitElement_Beschreibung runs once all the children, including every ExtDat token, have
      // been exited.
      if (typedListener != null) typedListener.ExitElement_Beschreibung(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override TResult Accept<TResult>(global::Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
    {
      IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
      // A typed visitor gets VisitElement_Beschreibung; any other visitor walks the children and
      // aggregates their results.
      if (typedVisitor != null) return typedVisitor.VisitElement_Beschreibung(this);
      else return visitor.VisitChildren(this);
    }
  }
}
