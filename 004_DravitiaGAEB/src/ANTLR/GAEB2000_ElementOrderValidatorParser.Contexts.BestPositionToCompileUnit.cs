/*
 * Defines two parse-tree node types for an element-order parser. One is a rule node that can hold
 * two token children, and the other is the top-level compile-unit node that holds the end-of-input
 * token. Each node reports its grammar rule index. Each also routes tree walks to the matching
 * Enter, Exit or Visit method of the grammar's own listener or visitor interfaces. Walkers that
 * are not of those types get the generic child visit.
 */
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable 1591

namespace Dravitia.GAEB.ANTLR {
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime.Sharpen;

public partial class GAEB2000_ElementOrderValidatorParser : global::Antlr4.Runtime.Parser {
	public partial class Element_BestPositionContext : ParserRuleContext {
		/// <summary>
		/// Returns the first LiefDatum token child, or null when this node matched without one.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefDatum() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefDatum, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LiefUhrzeit() { return GetToken(GAEB2000_ElementOrderValidatorParser.LiefUhrzeit, 0); }
		/// <summary>
		/// invokingState records the parser state in the parent rule that entered this rule.
		/// </summary>
		public Element_BestPositionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// The rule index maps this node back to its grammar rule, for example for rule-name
		/// lookup.
		/// </summary>
		public override int RuleIndex { get { return RULE_element_BestPosition; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			// The as-cast gives null for listeners of another grammar, so those are skipped
			// instead of throwing.
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterElement_BestPosition(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitElement_BestPosition(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			// Visitors of another type fall through to VisitChildren, which walks the child nodes
			// and combines their results.
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitElement_BestPosition(this);
			else return visitor.VisitChildren(this);
		}
	}

	/// <summary>
	/// This is the root rule node of a parse.
	/// </summary>
	public class CompileUnitContext : ParserRuleContext {
		/// <summary>
		/// Returns the end-of-input token child, or null if the parse stopped before reaching it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Eof() { return GetToken(GAEB2000_ElementOrderValidatorParser.Eof, 0); }
		public CompileUnitContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_compileUnit; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.EnterCompileUnit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000_ElementOrderValidatorListener typedListener = listener as IGAEB2000_ElementOrderValidatorListener;
			if (typedListener != null) typedListener.ExitCompileUnit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000_ElementOrderValidatorVisitor<TResult> typedVisitor = visitor as IGAEB2000_ElementOrderValidatorVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitCompileUnit(this);
			else return visitor.VisitChildren(this);
		}
	}
}
} // namespace Dravitia.GAEB.ANTLR
#pragma warning restore 1591
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 168
