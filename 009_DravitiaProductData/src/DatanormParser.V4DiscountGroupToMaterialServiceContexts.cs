using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	public partial class V4_DiscountGroupRecordContext : ParserRuleContext {
		/// <summary>
		/// The lists are created together with the context, so a field absent from the input reads
		/// as an empty list and not null.
		/// </summary>
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field03 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		/// <summary>
		/// DebuggerNonUserCode lets a debugger with Just My Code enabled step over this accessor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			// GetRuleContext counts DigitorspaceContext children across the whole record, not per
			// field. With two elements in _field04 and one in _field05, digitorspace(2) is the one
			// in _field05. An index past the last such child returns null.
			return GetRuleContext<DigitorspaceContext>(i);
		}
		public V4_DiscountGroupRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// 6 must equal the rule index passed to EnterRule in v4_DiscountGroupRecord.
		/// </summary>
		public override int RuleIndex { get { return 6; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			// A listener that does not implement IDatanormListener gets no callback for this node,
			// and no exception is thrown.
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_DiscountGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_DiscountGroupRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			// A visitor that does not implement IDatanormVisitor falls back to VisitChildren, so
			// it still walks this record's children.
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_DiscountGroupRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Parse-tree node for one free-text dimension record. Each of the eleven fields has its own
	/// list, while the accessor methods return children by type across all fields.
	/// </summary>
	public class V4_FreeTextDimensionRecordContext : ParserRuleContext {
		/// <summary>
		/// These hold only the last element of their kind parsed anywhere in the record. For
		/// example, after strings in _field02 and _field10, _string is the last one from _field10.
		/// </summary>
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<StringContext> _field06 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<StringContext> _field09 = new List<StringContext>();
		public IList<StringContext> _field10 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(2); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			// Returns null when i is equal to or greater than the number of separators.
			return GetToken(2, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			// Null when an error was recovered before compileUnit was reached.
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			// Index 0 is enough because the rule takes at most one letter, at the start of the
			// record.
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			// Returns the string children of every string field in input order. Elements of
			// _field02, _field03, _field05, _field06, _field09 and _field10 therefore come mixed
			// together.
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			// The result spans both _field07 and _field11. Use those lists to keep the two fields
			// apart.
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_FreeTextDimensionRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// 7 must equal the rule index that v4_FreeTextDimensionRecord passes to EnterRule.
		/// </summary>
		public override int RuleIndex { get { return 7; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_FreeTextDimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_FreeTextDimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_FreeTextDimensionRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for a header record with eight field lists. The typed accessors index children by type
	/// across all fields, so only the _field lists identify which field an element belongs to.
	/// </summary>
	public class V4_HeaderRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<DigitorspaceContext> _field03 = new List<DigitorspaceContext>();
		public IList<StringWithSemicolonContext> _field04 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field05 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringContext> _field07 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field08 = new List<StringWithSemicolonContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(2); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(2, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_HeaderRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// The literal 8 must agree with the rule number the parser passes to EnterRule for this
		/// record.
		/// </summary>
		public override int RuleIndex { get { return 8; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_HeaderRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_HeaderRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_HeaderRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for an insert-text record with ten field lists. Its accessors, like those of the other
	/// records, index children by type and not by field.
	/// </summary>
	public class V4_InsertTextRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<StringContext> _field04 = new List<StringContext>();
		public IList<DigitorspaceContext> _field05 = new List<DigitorspaceContext>();
		public IList<StringContext> _field06 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<StringContext> _field09 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(2); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(2, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_InsertTextRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// The literal 9 must agree with the parser's rule numbering for this record.
		/// </summary>
		public override int RuleIndex { get { return 9; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_InsertTextRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_InsertTextRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_InsertTextRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for an insert-text reference dimension record with eleven field lists.
	/// </summary>
	public class V4_InsertTextReferenceDimensionRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field07 = new List<StringWithSemicolonContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<StringContext> _field09 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		public IList<StringWithSemicolonContext> _field11 = new List<StringWithSemicolonContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(2); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(2, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_InsertTextReferenceDimensionRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// The named rule constant follows the parser's rule numbering without a second literal to
		/// keep in step.
		/// </summary>
		public override int RuleIndex { get { return RULE_v4_InsertTextReferenceDimensionRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_InsertTextReferenceDimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_InsertTextReferenceDimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_InsertTextReferenceDimensionRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
	/// <summary>
	/// Node for a long-text reference dimension record with eleven field lists. Its string,
	/// digit-or-space and semicolon-bearing fields are interleaved, so typed accessor indexes cross
	/// field boundaries.
	/// </summary>
	public class V4_LongTextReferenceDimensionRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		public IList<LetterContext> _field01 = new List<LetterContext>();
		public IList<StringContext> _field02 = new List<StringContext>();
		public IList<StringContext> _field03 = new List<StringContext>();
		public IList<DigitorspaceContext> _field04 = new List<DigitorspaceContext>();
		public IList<StringContext> _field05 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field06 = new List<StringWithSemicolonContext>();
		public IList<StringContext> _field07 = new List<StringContext>();
		public IList<DigitorspaceContext> _field08 = new List<DigitorspaceContext>();
		public IList<StringContext> _field09 = new List<StringContext>();
		public IList<StringWithSemicolonContext> _field10 = new List<StringWithSemicolonContext>();
		public IList<StringContext> _field11 = new List<StringContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(2); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(2, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
		public V4_LongTextReferenceDimensionRecordContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_v4_LongTextReferenceDimensionRecord; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.EnterV4_LongTextReferenceDimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IDatanormListener typedListener = listener as IDatanormListener;
			if (typedListener != null) typedListener.ExitV4_LongTextReferenceDimensionRecord(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IDatanormVisitor<TResult> typedVisitor = visitor as IDatanormVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitV4_LongTextReferenceDimensionRecord(this);
			else return visitor.VisitChildren(this);
		}
	}
	public partial class V4_MaterialServiceRecordContext : ParserRuleContext {
		public LetterContext _letter;
		public StringContext _string;
		public DigitorspaceContext _digitorspace;
		public StringWithSemicolonContext _stringWithSemicolon;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] SEMICOLON() { return GetTokens(2); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode SEMICOLON(int i) {
			return GetToken(2, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LetterContext letter() {
			return GetRuleContext<LetterContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext[] @string() {
			return GetRuleContexts<StringContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringContext @string(int i) {
			return GetRuleContext<StringContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext[] digitorspace() {
			return GetRuleContexts<DigitorspaceContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public DigitorspaceContext digitorspace(int i) {
			return GetRuleContext<DigitorspaceContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext[] stringWithSemicolon() {
			return GetRuleContexts<StringWithSemicolonContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public StringWithSemicolonContext stringWithSemicolon(int i) {
			return GetRuleContext<StringWithSemicolonContext>(i);
		}
	}
}
