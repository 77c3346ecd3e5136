using System;
using System.Diagnostics;

using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	public partial class Element_BauVertragInfoContext : ParserRuleContext {
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this dispatch, so stepping lands in the
		/// visitor method rather than here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			// The cast yields null for a visitor that doesn't implement this grammar's visitor
			// interface. Such a visitor still walks the whole subtree through VisitChildren
			// instead of failing.
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			// Only the grammar-specific visitor sees this node as an Element_BauVertragInfo, and
			// its result is returned unchanged.
			if (typedVisitor != null) return typedVisitor.VisitElement_BauVertragInfo(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Parse-tree node for the EFB_Preis1a element. Each accessor looks up one child token type and
	/// returns null when that child didn't occur.
	/// </summary>
	public class Element_EFB_Preis1aContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_EFB_Preis1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_EFB_Preis1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KalkLohn1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.KalkLohn1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Zuschlag1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Zuschlag1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Angebot1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Angebot1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText1a, 0); }
		/// <summary>
		/// The parent links this node into the tree. invokingState is the ATN state that entered
		/// the rule, and the runtime relies on it during error recovery and when rebuilding the
		/// rule invocation stack. Pass the value the parser supplies.
		/// </summary>
		public Element_EFB_Preis1aContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// This must stay equal to the rule's constant, because rule names in error messages and
		/// tree printing are looked up by this index.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_EFB_Preis1a; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			// A listener of another type gets no callback here and raises no error, so a generic
			// walker passes this node silently.
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_EFB_Preis1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			// The tree walker calls this after all children have been walked, so anything a
			// listener gathered from the children is complete at this point.
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_EFB_Preis1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_EFB_Preis1a(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for the KalkLohn1a element. It follows the same lookup rule as the other element
	/// contexts: first match only, null when absent.
	/// </summary>
	public class Element_KalkLohn1aContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KalkLohn1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KalkLohn1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Mittellohn1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Mittellohn1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Sozialkosten1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Sozialkosten1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LohnNebenK1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.LohnNebenK1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SumKalLohn1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.SumKalLohn1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PolML() { return GetToken(GAEB2000_ElementOrderValidatorParser.PolML, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PolZuschl() { return GetToken(GAEB2000_ElementOrderValidatorParser.PolZuschl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Sonstiges1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Sonstiges1a, 0); }
		public Element_KalkLohn1aContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_KalkLohn1a; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KalkLohn1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KalkLohn1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_KalkLohn1a(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for the Zuschlag1a element. Its accessors return the first matching child token or
	/// null.
	/// </summary>
	public class Element_Zuschlag1aContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Zuschlag1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Zuschlag1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AGK1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.AGK1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode WuG1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.WuG1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Gesamt1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Gesamt1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Baustelle1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Baustelle1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Pachten1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Pachten1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Gehaelter1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Gehaelter1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Sonderkosten1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Sonderkosten1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BGK1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.BGK1a, 0); }
		public Element_Zuschlag1aContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_Zuschlag1a; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Zuschlag1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Zuschlag1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Zuschlag1a(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for the Angebot1a element. KalkLohn and AgbGesSumme here use unsuffixed token types
	/// that other element contexts also read.
	/// </summary>
	public class Element_Angebot1aContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Angebot1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Angebot1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KalkLohn() { return GetToken(GAEB2000_ElementOrderValidatorParser.KalkLohn, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Stunden() { return GetToken(GAEB2000_ElementOrderValidatorParser.Stunden, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Lohnkosten1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Lohnkosten1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Stoffkosten1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.Stoffkosten1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GeraeteKost1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.GeraeteKost1a, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Herstellkosten() { return GetToken(GAEB2000_ElementOrderValidatorParser.Herstellkosten, 0); }
		/// <summary>
		/// This is the same AgbGesSumme token type as in Element_Angebot1bContext, so distinguish
		/// the two by the parent context rather than by the token.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AgbGesSumme() { return GetToken(GAEB2000_ElementOrderValidatorParser.AgbGesSumme, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode NUKosten1a() { return GetToken(GAEB2000_ElementOrderValidatorParser.NUKosten1a, 0); }
		public Element_Angebot1aContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_Angebot1a; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Angebot1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Angebot1a(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Angebot1a(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for the EFB_Preis1b element. It exposes fewer child tokens than the 1a and 1c nodes,
	/// and every accessor returns null for a child that is absent.
	/// </summary>
	public class Element_EFB_Preis1bContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_EFB_Preis1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_EFB_Preis1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Angebot1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.Angebot1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KalkLohn1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.KalkLohn1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText1b, 0); }
		public Element_EFB_Preis1bContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_EFB_Preis1b; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_EFB_Preis1b(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_EFB_Preis1b(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_EFB_Preis1b(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for the Angebot1b element. It mixes single-token accessors with the list accessor for
	/// EKTLohnAnt1b, which is the only one that can return more than one match.
	/// </summary>
	public class Element_Angebot1bContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_Angebot1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_Angebot1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EKTLohn1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.EKTLohn1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EKTStoffe1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.EKTStoffe1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EKTGeraete1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.EKTGeraete1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EKT1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.EKT1b, 0); }
		/// <summary>
		/// AGK and WuG are unsuffixed token types, distinct from AGK1a and WuG1a in
		/// Element_Zuschlag1aContext. Code that handles both elements needs to check for both
		/// constants.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AGK() { return GetToken(GAEB2000_ElementOrderValidatorParser.AGK, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode WuG() { return GetToken(GAEB2000_ElementOrderValidatorParser.WuG, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode AgbGesSumme() { return GetToken(GAEB2000_ElementOrderValidatorParser.AgbGesSumme, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		/// <summary>
		/// Returns every EKTLohnAnt1b token among the direct children, in input order. The array is
		/// empty, not null, when none occurred. This is the only accessor here that reaches past
		/// the first match.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] EKTLohnAnt1b() { return GetTokens(GAEB2000_ElementOrderValidatorParser.EKTLohnAnt1b); }
		/// <summary>
		/// Returns the i-th EKTLohnAnt1b child, counting from zero. It returns null when i is
		/// negative or not below the number of matches; with two matches, i = 2 yields null.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EKTLohnAnt1b(int i) {
			return GetToken(GAEB2000_ElementOrderValidatorParser.EKTLohnAnt1b, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EKTNU1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.EKTNU1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BGKLohn1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.BGKLohn1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Gehaelter() { return GetToken(GAEB2000_ElementOrderValidatorParser.Gehaelter, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RepGeraet() { return GetToken(GAEB2000_ElementOrderValidatorParser.RepGeraet, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode TransGeraet() { return GetToken(GAEB2000_ElementOrderValidatorParser.TransGeraet, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SonderBau() { return GetToken(GAEB2000_ElementOrderValidatorParser.SonderBau, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode BGK() { return GetToken(GAEB2000_ElementOrderValidatorParser.BGK, 0); }
		public Element_Angebot1bContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_Angebot1b; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_Angebot1b(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_Angebot1b(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_Angebot1b(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for the KalkLohn1b element. It carries PolBGK where the 1a node carries PolZuschl, so
	/// code shared between the two variants must not assume the same children.
	/// </summary>
	public class Element_KalkLohn1bContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_KalkLohn1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_KalkLohn1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Mittellohn1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.Mittellohn1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Sozialkosten1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.Sozialkosten1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LohnNebenK1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.LohnNebenK1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SumKalLohn1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.SumKalLohn1b, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PolML() { return GetToken(GAEB2000_ElementOrderValidatorParser.PolML, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode PolBGK() { return GetToken(GAEB2000_ElementOrderValidatorParser.PolBGK, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Sonstiges1b() { return GetToken(GAEB2000_ElementOrderValidatorParser.Sonstiges1b, 0); }
		public Element_KalkLohn1bContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_KalkLohn1b; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_KalkLohn1b(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_KalkLohn1b(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_KalkLohn1b(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for the EFB_Preis1c element. Its accessors return the first matching child token or
	/// null.
	/// </summary>
	public class Element_EFB_Preis1cContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_EFB_Preis1c() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_EFB_Preis1c, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VLohn1c() { return GetToken(GAEB2000_ElementOrderValidatorParser.VLohn1c, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Zuschlag1c() { return GetToken(GAEB2000_ElementOrderValidatorParser.Zuschlag1c, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Angebot1c() { return GetToken(GAEB2000_ElementOrderValidatorParser.Angebot1c, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZusText1c() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZusText1c, 0); }
		public Element_EFB_Preis1cContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element_EFB_Preis1c; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_EFB_Preis1c(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_EFB_Preis1c(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_EFB_Preis1c(this);
			else return visitor.VisitChildren(this);
		}
	}
	public partial class Element_VLohn1cContext : ParserRuleContext {
		/// <summary>
		/// Accessors of the VLohn1c node. Each one returns the first child of its token type, or
		/// null when that child is absent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ELEM_VLohn1c() { return GetToken(GAEB2000_ElementOrderValidatorParser.ELEM_VLohn1c, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Mittellohn() { return GetToken(GAEB2000_ElementOrderValidatorParser.Mittellohn, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ZuschlSozialK() { return GetToken(GAEB2000_ElementOrderValidatorParser.ZuschlSozialK, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Sozialkosten() { return GetToken(GAEB2000_ElementOrderValidatorParser.Sozialkosten, 0); }
		/// <summary>
		/// The KalkLohn token type is shared with Element_Angebot1aContext, so a listener keyed on
		/// the token alone would fire for both elements.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode KalkLohn() { return GetToken(GAEB2000_ElementOrderValidatorParser.KalkLohn, 0); }
	}
}
}
