// Generated from ./Dravitia.TextConverter/Converter/RtfConverter/RtfParser.g4 by ANTLR 4.13.1
#pragma warning disable 1591
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="IRtfParserListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.Diagnostics.DebuggerNonUserCode]
[System.CLSCompliant(false)]
public class RtfParserBaseListener : IRtfParserListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.foundPlainText"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFoundPlainText([NotNull] RtfParser.FoundPlainTextContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.foundPlainText"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFoundPlainText([NotNull] RtfParser.FoundPlainTextContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.foundRtf"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFoundRtf([NotNull] RtfParser.FoundRtfContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.foundRtf"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFoundRtf([NotNull] RtfParser.FoundRtfContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.plainTextDocument"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPlainTextDocument([NotNull] RtfParser.PlainTextDocumentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.plainTextDocument"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPlainTextDocument([NotNull] RtfParser.PlainTextDocumentContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.foundRtfText"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFoundRtfText([NotNull] RtfParser.FoundRtfTextContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.foundRtfText"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFoundRtfText([NotNull] RtfParser.FoundRtfTextContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.foundRtfGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFoundRtfGroup([NotNull] RtfParser.FoundRtfGroupContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.foundRtfGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFoundRtfGroup([NotNull] RtfParser.FoundRtfGroupContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.rtfGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRtfGroup([NotNull] RtfParser.RtfGroupContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.rtfGroup"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRtfGroup([NotNull] RtfParser.RtfGroupContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.rtfText"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRtfText([NotNull] RtfParser.RtfTextContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.rtfText"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRtfText([NotNull] RtfParser.RtfTextContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.rtfTextComponent"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRtfTextComponent([NotNull] RtfParser.RtfTextComponentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.rtfTextComponent"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRtfTextComponent([NotNull] RtfParser.RtfTextComponentContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="RtfParser.compileUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCompileUnit([NotNull] RtfParser.CompileUnitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="RtfParser.compileUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCompileUnit([NotNull] RtfParser.CompileUnitContext context) { }

	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void EnterEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void ExitEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void VisitTerminal([NotNull] Antlr4.Runtime.Tree.ITerminalNode node) { }
	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void VisitErrorNode([NotNull] Antlr4.Runtime.Tree.IErrorNode node) { }
}
