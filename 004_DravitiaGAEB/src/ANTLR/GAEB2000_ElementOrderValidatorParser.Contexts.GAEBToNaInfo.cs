/*
 * Defines the parse method for a rule that accepts only the end-of-input token, and the tree-node
 * classes for the GAEB, GAEBInfo, PrjInfo, ZusText, Vergabe, VergabeInfo and NaInfo element rules.
 * Each node class finds its children by token type. Single-occurrence accessors return the first
 * terminal of that type or null, while plural accessors return every occurrence in input order,
 * and each class exposes its compile-unit child through compileUnit(). The node classes that
 * override EnterRule, ExitRule and Accept pass tree-walk callbacks to this grammar's listener and
 * visitor interfaces, so those see the concrete node type. None of the node classes declares
 * fields: parent, invoking state and children are held by the ParserRuleContext base.
 */
using Antlr4.Runtime;
using System;

namespace Dravitia.GAEB.ANTLR
{
    public partial class GAEB2000_ElementOrderValidatorParser : Parser
    {
        /// <summary>
        /// Parses the compile-unit rule, which accepts nothing but the end-of-input token, so it
        /// succeeds only when all earlier input has already been consumed. It returns the new
        /// context on every path, even after a syntax error, and callers can tell the two apart
        /// through the context's exception field.
        /// </summary>
        [RuleVersion(0)]
        public CompileUnitContext compileUnit()
        {
            // The new node takes the parser's current Context as its parent and the current State
            // as its invoking state, which lets error reporting and tree navigation find the rule
            // that called this one.
            CompileUnitContext _localctx = new CompileUnitContext(Context, State);
            // EnterRule makes _localctx the parser's current Context, so the token matched below
            // is added as its child. It must run before Match for the EOF terminal to land under
            // this node rather than under the caller.
            EnterRule(_localctx, 206, RULE_compileUnit);
            try
            {
                // Records that alternative 1 was taken. This rule has a single alternative, so the
                // call only stores that fact on the context.
                EnterOuterAlt(_localctx, 1);
                // State is the ATN state the parser reports from. Error reporting and recovery use
                // it to compute the set of expected tokens, so it is set before Match can fail.
                State = 2600;
                // Match consumes EOF and adds it as a terminal child. If any other token is next,
                // for example a stray token after the last element, the error strategy either
                // recovers inline or throws a RecognitionException that the catch below handles.
                Match(TokenConstants.EOF);
            }
            catch (RecognitionException re)
            {
                // Storing the exception on the context keeps the error with the partial node that
                // is still returned, so callers can check it.
                _localctx.exception = re;
                // Reporting happens before Recover because recovery may consume tokens, and the
                // message should describe the token that caused the mismatch.
                ErrorHandler.ReportError(this, re);
                // Recover skips input until it reaches a token the parser can resynchronise on, so
                // the calling rules can go on parsing instead of aborting at the first error.
                ErrorHandler.Recover(this, re);
            }
            finally
            {
                // ExitRule runs in finally so the parser's Context returns to the parent on
                // success, on a handled error and on any other exception. Without it, later rules
                // would attach their children to this node.
                ExitRule();
            }
            return _localctx;
        }

        /// <summary>
        /// Tree node for the GAEB element rule. Its accessors search the children by token type, so
        /// a child that the input left out yields null, or an empty array for ZusText, rather than
        /// an exception.
        /// </summary>
        public class Element_GAEBContext : ParserRuleContext
        {
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over these one-line accessors. The 0
            /// selects the first child of token type ELEM_GAEB, not the first child overall, and
            /// the result is null when there is none.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ELEM_GAEB() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_GAEB, 0); }
            /// <summary>
            /// GAEBInfo here is a terminal of that token type, not an Element_GAEBInfoContext. This
            /// accessor only ever yields a terminal node.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode GAEBInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.GAEBInfo, 0); }
            /// <summary>
            /// Returns the first child of type CompileUnitContext, or null when the rule never
            /// reached it, for example after error recovery ended the rule early.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public CompileUnitContext compileUnit()
            {
                return GetRuleContext<CompileUnitContext>(0);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Vergabe() { return GetToken(GAEB2000_ElementOrderValidatorParser.Vergabe, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Rechnung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Rechnung, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode LVKatalog() { return GetToken(GAEB2000_ElementOrderValidatorParser.LVKatalog, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Katalog() { return GetToken(GAEB2000_ElementOrderValidatorParser.Katalog, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode KostErm() { return GetToken(GAEB2000_ElementOrderValidatorParser.KostErm, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Raumbuch() { return GetToken(GAEB2000_ElementOrderValidatorParser.Raumbuch, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Ablaufplanung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Ablaufplanung, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Bestellung() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bestellung, 0); }
            /// <summary>
            /// Like GAEBInfo, this returns a PrjInfo terminal rather than an Element_PrjInfoContext
            /// node.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode PrjInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.PrjInfo, 0); }
            /// <summary>
            /// Returns every ZusText terminal child in input order. The array is empty when there
            /// is none, so callers can loop over it without a null check.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
            /// <summary>
            /// Counts only ZusText children, so other tokens in between do not shift the index.
            /// With two ZusText children, ZusText(1) is the second one and ZusText(2) returns null
            /// rather than throwing.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
            /// <summary>
            /// The parse method that creates the node supplies the parent and invoking state, and
            /// the base constructor stores them. Children are added afterwards as tokens and
            /// sub-rules are matched.
            /// </summary>
            public Element_GAEBContext(ParserRuleContext parent, int invokingState)
                : base(parent, invokingState)
            {
            }
            /// <summary>
            /// Ties the node to its rule constant. The runtime uses it to look up the rule name,
            /// for example when the tree is printed with ToStringTree.
            /// </summary>
            public override int RuleIndex { get { return RULE_element_GAEB; } }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                // The as cast yields null for a listener that does not implement this grammar's
                // listener interface. Such listeners are skipped silently instead of causing a
                // cast exception.
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                // A tree walker calls this on reaching the node, before its children. ExitRule is
                // the matching call after the children have been walked.
                if (typedListener != null) typedListener.EnterElement_GAEB(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                // Uses the same cast-and-skip rule as EnterRule, so a listener receives either
                // both the enter and exit callbacks or neither.
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                if (typedListener != null) typedListener.ExitElement_GAEB(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
            {
                // A visitor built for this grammar receives the concrete Element_GAEBContext
                // through its typed method.
                IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
                // Any other visitor falls back to VisitChildren, which visits each child in turn
                // and combines the results according to that visitor's own aggregation.
                if (typedVisitor != null) return typedVisitor.VisitElement_GAEB(this);
                else return visitor.VisitChildren(this);
            }
        }

        /// <summary>
        /// Tree node for the GAEBInfo element rule. Every token accessor in this class is
        /// single-occurrence, returning the first match of its type or null.
        /// </summary>
        public class Element_GAEBInfoContext : ParserRuleContext
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ELEM_GAEBInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_GAEBInfo, 0); }
            /// <summary>
            /// Version, VersMon and VersJahr are looked up separately. If any of them was absent
            /// from the input, that accessor alone returns null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Version() { return GetToken(GAEB2000_ElementOrderValidatorParser.Version, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode VersMon() { return GetToken(GAEB2000_ElementOrderValidatorParser.VersMon, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode VersJahr() { return GetToken(GAEB2000_ElementOrderValidatorParser.VersJahr, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Datum() { return GetToken(GAEB2000_ElementOrderValidatorParser.Datum, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Zeichensatz() { return GetToken(GAEB2000_ElementOrderValidatorParser.Zeichensatz, 0); }
            /// <summary>
            /// Like the other node classes, this returns the first compile-unit child or null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Uhrzeit() { return GetToken(GAEB2000_ElementOrderValidatorParser.Uhrzeit, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ProgSystem() { return GetToken(GAEB2000_ElementOrderValidatorParser.ProgSystem, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ProgName() { return GetToken(GAEB2000_ElementOrderValidatorParser.ProgName, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Zertifikat() { return GetToken(GAEB2000_ElementOrderValidatorParser.Zertifikat, 0); }
            public Element_GAEBInfoContext(ParserRuleContext parent, int invokingState)
                : base(parent, invokingState)
            {
            }
            /// <summary>
            /// Returns the GAEBInfo rule constant. A wrong value here would make rule-name lookups
            /// and tree printing attribute this node to another rule.
            /// </summary>
            public override int RuleIndex { get { return RULE_element_GAEBInfo; } }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                // Passes the node to EnterElement_GAEBInfo only when the listener implements this
                // grammar's interface.
                if (typedListener != null) typedListener.EnterElement_GAEBInfo(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                if (typedListener != null) typedListener.ExitElement_GAEBInfo(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
            {
                IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
                // A typed visitor gets VisitElement_GAEBInfo, and every other visitor walks the
                // children generically.
                if (typedVisitor != null) return typedVisitor.VisitElement_GAEBInfo(this);
                else return visitor.VisitChildren(this);
            }
        }

        /// <summary>
        /// Tree node for the PrjInfo element rule. Kommunikation and ZusText can occur more than
        /// once and have both array and indexed accessors, while the other accessors are single
        /// lookups.
        /// </summary>
        public class Element_PrjInfoContext : ParserRuleContext
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ELEM_PrjInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_PrjInfo, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Name() { return GetToken(GAEB2000_ElementOrderValidatorParser.Name, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public CompileUnitContext compileUnit()
            {
                return GetRuleContext<CompileUnitContext>(0);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Bez() { return GetToken(GAEB2000_ElementOrderValidatorParser.Bez, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Beschreib() { return GetToken(GAEB2000_ElementOrderValidatorParser.Beschreib, 0); }
            /// <summary>
            /// Collects every Kommunikation terminal child in input order. An empty array means the
            /// element had none.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode[] Kommunikation() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Kommunikation); }
            /// <summary>
            /// The index counts only Kommunikation tokens, so ZusText children interleaved with
            /// them do not change which Kommunikation is returned. An index past the last one
            /// returns null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Kommunikation(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Kommunikation, i);
		}
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
            /// <summary>
            /// Wae and WaeBez are separate token types looked up independently, so either can be
            /// present without the other.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Wae() { return GetToken(GAEB2000_ElementOrderValidatorParser.Wae, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode WaeBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.WaeBez, 0); }
            public Element_PrjInfoContext(ParserRuleContext parent, int invokingState)
                : base(parent, invokingState)
            {
            }
            /// <summary>
            /// Returns the PrjInfo rule constant used to name this node in rule lookups and tree
            /// output.
            /// </summary>
            public override int RuleIndex { get { return RULE_element_PrjInfo; } }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                // Listeners that do not implement this grammar's interface get no
                // EnterElement_PrjInfo call.
                if (typedListener != null) typedListener.EnterElement_PrjInfo(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                if (typedListener != null) typedListener.ExitElement_PrjInfo(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
            {
                IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
                // A typed visitor gets VisitElement_PrjInfo, and other visitors fall back to
                // visiting the children.
                if (typedVisitor != null) return typedVisitor.VisitElement_PrjInfo(this);
                else return visitor.VisitChildren(this);
            }
        }

        /// <summary>
        /// Tree node for the ZusText element rule. Text and TextRTF are single lookups, and ExtDat
        /// may repeat.
        /// </summary>
        public class Element_ZusTextContext : ParserRuleContext
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ELEM_ZusText() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_ZusText, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
            /// <summary>
            /// Text and TextRTF are looked up independently, so both may be null or both present.
            /// This class does not check which combination occurred.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Text() { return GetToken(GAEB2000_ElementOrderValidatorParser.Text, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode TextRTF() { return GetToken(GAEB2000_ElementOrderValidatorParser.TextRTF, 0); }
            /// <summary>
            /// Returns every ExtDat terminal child in input order, or an empty array when there is
            /// none.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode[] ExtDat() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ExtDat); }
            /// <summary>
            /// Returns null for an index past the last ExtDat child. For example, ExtDat(0) on an
            /// element without ExtDat gives null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ExtDat(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ExtDat, i);
		}
            public Element_ZusTextContext(ParserRuleContext parent, int invokingState)
                : base(parent, invokingState)
            {
            }
            /// <summary>
            /// Returns the ZusText element rule constant, which is distinct from the ZusText token
            /// type used by the ZusText() accessors of the other nodes.
            /// </summary>
            public override int RuleIndex { get { return RULE_element_ZusText; } }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                if (typedListener != null) typedListener.EnterElement_ZusText(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                if (typedListener != null) typedListener.ExitElement_ZusText(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
            {
                IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
                // A typed visitor gets VisitElement_ZusText, and other visitors fall back to
                // visiting the children.
                if (typedVisitor != null) return typedVisitor.VisitElement_ZusText(this);
                else return visitor.VisitChildren(this);
            }
        }

        /// <summary>
        /// Tree node for the Vergabe element rule. Bedarfstraeger and ZusText can repeat, and every
        /// other accessor returns at most the first occurrence of its token type.
        /// </summary>
        public class Element_VergabeContext : ParserRuleContext
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ELEM_Vergabe() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Vergabe, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode DP() { return GetToken(GAEB2000_ElementOrderValidatorParser.DP, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode LV() { return GetToken(GAEB2000_ElementOrderValidatorParser.LV, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
            /// <summary>
            /// Returns a terminal of token type VergabeInfo, never an Element_VergabeInfoContext,
            /// so the nested node's accessors are not reachable through it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode VergabeInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.VergabeInfo, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AG() { return GetToken(GAEB2000_ElementOrderValidatorParser.AG, 0); }
            /// <summary>
            /// Returns every Bedarfstraeger terminal child in input order. The array is empty when
            /// the element had none.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode[] Bedarfstraeger() { return GetTokens(GAEB2000_ElementOrderValidatorParser.Bedarfstraeger); }
            /// <summary>
            /// Counts only Bedarfstraeger tokens. An index past the last one returns null rather
            /// than throwing.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Bedarfstraeger(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.Bedarfstraeger, i);
		}
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AN() { return GetToken(GAEB2000_ElementOrderValidatorParser.AN, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AusfOrt() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfOrt, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode[] ZusText() { return GetTokens(GAEB2000_ElementOrderValidatorParser.ZusText); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ZusText(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText, i);
		}
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode LohnAend() { return GetToken(GAEB2000_ElementOrderValidatorParser.LohnAend, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode BauVertragInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.BauVertragInfo, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode BenachOrt() { return GetToken(GAEB2000_ElementOrderValidatorParser.BenachOrt, 0); }
            public Element_VergabeContext(ParserRuleContext parent, int invokingState)
                : base(parent, invokingState)
            {
            }
            /// <summary>
            /// Returns the Vergabe rule constant that identifies this node's rule for name lookups
            /// and tree printing.
            /// </summary>
            public override int RuleIndex { get { return RULE_element_Vergabe; } }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                // Listeners that do not implement this grammar's interface receive no
                // EnterElement_Vergabe call.
                if (typedListener != null) typedListener.EnterElement_Vergabe(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                if (typedListener != null) typedListener.ExitElement_Vergabe(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
            {
                IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
                // A typed visitor gets VisitElement_Vergabe, and other visitors fall back to
                // visiting the children.
                if (typedVisitor != null) return typedVisitor.VisitElement_Vergabe(this);
                else return visitor.VisitChildren(this);
            }
        }

        /// <summary>
        /// Tree node for the VergabeInfo element rule. Only NaInfo may repeat here, and every other
        /// accessor returns the first occurrence of its token type or null.
        /// </summary>
        public class Element_VergabeInfoContext : ParserRuleContext
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ELEM_VergabeInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_VergabeInfo, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Art() { return GetToken(GAEB2000_ElementOrderValidatorParser.Art, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode SonderArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.SonderArt, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode Wae() { return GetToken(GAEB2000_ElementOrderValidatorParser.Wae, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AngebDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.AngebDatum, 0); }
            /// <summary>
            /// ErDatum and ErUhrzeit are separate token types. Each returns null independently when
            /// absent.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ErDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.ErDatum, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ZusEnde() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZusEnde, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AbgabeOrt() { return GetToken(GAEB2000_ElementOrderValidatorParser.AbgabeOrt, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AusfBeginn() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfBeginn, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AusfEnde() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfEnde, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AuftrNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrNr, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AuftrDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.AuftrDatum, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AbnahmeArt() { return GetToken(GAEB2000_ElementOrderValidatorParser.AbnahmeArt, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AbnahmeDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.AbnahmeDatum, 0); }
            /// <summary>
            /// GwlDauer, GwlEinheit and GwlEnde are looked up independently, so any subset of them
            /// may be null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode GwlDauer() { return GetToken(GAEB2000_ElementOrderValidatorParser.GwlDauer, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode GwlEinheit() { return GetToken(GAEB2000_ElementOrderValidatorParser.GwlEinheit, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode GwlEnde() { return GetToken(GAEB2000_ElementOrderValidatorParser.GwlEnde, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode AusfProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.AusfProz, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode GwlProz() { return GetToken(GAEB2000_ElementOrderValidatorParser.GwlProz, 0); }
            /// <summary>
            /// Returns terminals of token type NaInfo, not Element_NaInfoContext nodes, in input
            /// order. The array is empty when there is none.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode[] NaInfo() { return GetTokens(GAEB2000_ElementOrderValidatorParser.NaInfo); }
            /// <summary>
            /// Counts only NaInfo tokens. An index past the last one returns null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode NaInfo(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.NaInfo, i);
		}
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode InstHaltInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.InstHaltInfo, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode RahmVertInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.RahmVertInfo, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode WaeBez() { return GetToken(GAEB2000_ElementOrderValidatorParser.WaeBez, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ErUhrzeit() { return GetToken(GAEB2000_ElementOrderValidatorParser.ErUhrzeit, 0); }
            public Element_VergabeInfoContext(ParserRuleContext parent, int invokingState)
                : base(parent, invokingState)
            {
            }
            /// <summary>
            /// Returns the VergabeInfo rule constant used to name this node in rule lookups and
            /// tree output.
            /// </summary>
            public override int RuleIndex { get { return RULE_element_VergabeInfo; } }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void EnterRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                // The cast-and-skip rule means only listeners for this grammar see
                // EnterElement_VergabeInfo.
                if (typedListener != null) typedListener.EnterElement_VergabeInfo(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override void ExitRule(Antlr4.Runtime.Tree.IParseTreeListener listener)
            {
                IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
                if (typedListener != null) typedListener.ExitElement_VergabeInfo(this);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override TResult Accept<TResult>(Antlr4.Runtime.Tree.IParseTreeVisitor<TResult> visitor)
            {
                IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
                // A typed visitor gets VisitElement_VergabeInfo, and other visitors fall back to
                // visiting the children.
                if (typedVisitor != null) return typedVisitor.VisitElement_VergabeInfo(this);
                else return visitor.VisitChildren(this);
            }
        }

        public partial class Element_NaInfoContext : ParserRuleContext
        {
            /// <summary>
            /// In the NaInfo node every accessor is a single-occurrence lookup. This one returns
            /// the first ELEM_NaInfo terminal child, or null when there is none.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode ELEM_NaInfo() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_NaInfo, 0); }
            /// <summary>
            /// Returns the first NachtrNr terminal child, or null when the element contained none.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode NachtrNr() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachtrNr, 0); }
            /// <summary>
            /// Returns the first compile-unit child, or null when the rule ended before reaching
            /// it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode NachtrPhase() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachtrPhase, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode NachtrStatus() { return GetToken(GAEB2000_ElementOrderValidatorParser.NachtrStatus, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode NaErsteller() { return GetToken(GAEB2000_ElementOrderValidatorParser.NaErsteller, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode NaGrund() { return GetToken(GAEB2000_ElementOrderValidatorParser.NaGrund, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode BezugsLV() { return GetToken(GAEB2000_ElementOrderValidatorParser.BezugsLV, 0); }
            [System.Diagnostics.DebuggerNonUserCode]
            public Antlr4.Runtime.Tree.ITerminalNode NaDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.NaDatum, 0); }
            /// <summary>
            /// The creating parse method supplies the parent and invoking state, and the base
            /// constructor stores them.
            /// </summary>
            public Element_NaInfoContext(ParserRuleContext parent, int invokingState)
                : base(parent, invokingState)
            {
            }
            /// <summary>
            /// Returns the NaInfo rule constant that identifies this node's rule for name lookups
            /// and tree printing.
            /// </summary>
            public override int RuleIndex { get { return RULE_element_NaInfo; } }
        }
    }
}
