using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public class RtfParser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		RTFSTART=1, IgnoreGroupStart=2, GroupStart=3, GroupEnd=4, Tabstop=5, Linebreak=6, 
		DecimalEscaped=7, ControlWord=8, Whitespace=9, Escaped=10, UnicodeEscaped=11, 
		NonPrintable=12, Text=13, ASCII_NON_PRINTABLE_Plain=14, Plaintext=15, IgnoreGroupNewStart=16, 
		IgnoreGroupEnd=17, IgnoreChar=18;
	public const int
		RULE_textDocument = 0, RULE_plainTextDocument = 1, RULE_rtfComponent = 2, 
		RULE_rtfGroup = 3, RULE_rtfText = 4, RULE_rtfTextComponent = 5, RULE_compileUnit = 6;
	public static readonly string[] ruleNames = {
		"textDocument", "plainTextDocument", "rtfComponent", "rtfGroup", "rtfText", 
		"rtfTextComponent", "compileUnit"
	};

	private static readonly string[] _LiteralNames = {
		null, null, null, null, null, null, null, null, null, null, null, null, 
		null, null, null, null, "'{'"
	};
	private static readonly string[] _SymbolicNames = {
		null, "RTFSTART", "IgnoreGroupStart", "GroupStart", "GroupEnd", "Tabstop", 
		"Linebreak", "DecimalEscaped", "ControlWord", "Whitespace", "Escaped", 
		"UnicodeEscaped", "NonPrintable", "Text", "ASCII_NON_PRINTABLE_Plain", 
		"Plaintext", "IgnoreGroupNewStart", "IgnoreGroupEnd", "IgnoreChar"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}

	public override string GrammarFileName { get { return "RtfParser.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override int[] SerializedAtn { get { return _serializedATN; } }

	protected const int EOF = Eof;

	private static int[] _serializedATN = {
		4,1,18,71,2,0,7,0,2,1,7,1,2,2,7,2,2,3,7,3,2,4,7,4,2,5,7,5,2,6,7,6,1,0,
		1,0,1,0,1,0,1,0,5,0,20,8,0,10,0,12,0,23,9,0,1,0,1,0,1,0,3,0,28,8,0,1,1,
		4,1,31,8,1,11,1,12,1,32,1,2,1,2,3,2,37,8,2,1,3,1,3,1,3,5,3,42,8,3,10,3,
		12,3,45,9,3,1,3,5,3,48,8,3,10,3,12,3,51,9,3,1,3,1,3,1,4,4,4,56,8,4,11,
		4,12,4,57,1,5,1,5,1,5,1,5,1,5,1,5,1,5,3,5,67,8,5,1,6,1,6,1,6,0,0,7,0,2,
		4,6,8,10,12,0,0,76,0,27,1,0,0,0,2,30,1,0,0,0,4,36,1,0,0,0,6,38,1,0,0,0,
		8,55,1,0,0,0,10,66,1,0,0,0,12,68,1,0,0,0,14,15,3,2,1,0,15,16,3,12,6,0,
		16,28,1,0,0,0,17,21,5,1,0,0,18,20,3,4,2,0,19,18,1,0,0,0,20,23,1,0,0,0,
		21,19,1,0,0,0,21,22,1,0,0,0,22,24,1,0,0,0,23,21,1,0,0,0,24,25,3,12,6,0,
		25,26,5,4,0,0,26,28,1,0,0,0,27,14,1,0,0,0,27,17,1,0,0,0,28,1,1,0,0,0,29,
		31,5,15,0,0,30,29,1,0,0,0,31,32,1,0,0,0,32,30,1,0,0,0,32,33,1,0,0,0,33,
		3,1,0,0,0,34,37,3,8,4,0,35,37,3,6,3,0,36,34,1,0,0,0,36,35,1,0,0,0,37,5,
		1,0,0,0,38,39,5,3,0,0,39,43,5,8,0,0,40,42,5,8,0,0,41,40,1,0,0,0,42,45,
		1,0,0,0,43,41,1,0,0,0,43,44,1,0,0,0,44,49,1,0,0,0,45,43,1,0,0,0,46,48,
		3,4,2,0,47,46,1,0,0,0,48,51,1,0,0,0,49,47,1,0,0,0,49,50,1,0,0,0,50,52,
		1,0,0,0,51,49,1,0,0,0,52,53,5,4,0,0,53,7,1,0,0,0,54,56,3,10,5,0,55,54,
		1,0,0,0,56,57,1,0,0,0,57,55,1,0,0,0,57,58,1,0,0,0,58,9,1,0,0,0,59,67,5,
		13,0,0,60,67,5,6,0,0,61,67,5,5,0,0,62,67,5,10,0,0,63,67,5,11,0,0,64,67,
		5,7,0,0,65,67,5,8,0,0,66,59,1,0,0,0,66,60,1,0,0,0,66,61,1,0,0,0,66,62,
		1,0,0,0,66,63,1,0,0,0,66,64,1,0,0,0,66,65,1,0,0,0,67,11,1,0,0,0,68,69,
		5,0,0,1,69,13,1,0,0,0,8,21,27,32,36,43,49,57,66
	};

	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN);

	static RtfParser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

	public RtfParser(ITokenStream input) : this(input, Console.Out, Console.Error) { }

	public RtfParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	public class TextDocumentContext : ParserRuleContext {
		public TextDocumentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_textDocument; } }
		public TextDocumentContext() { }
		public virtual void CopyFrom(TextDocumentContext context) {
			base.CopyFrom(context);
		}
	}
	public class FoundRtfContext : TextDocumentContext {
		public RtfComponentContext _rtfComponent;
		public IList<RtfComponentContext> _rtfComponents = new List<RtfComponentContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode RTFSTART() { return GetToken(RtfParser.RTFSTART, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GroupEnd() { return GetToken(RtfParser.GroupEnd, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfComponentContext[] rtfComponent() {
			return GetRuleContexts<RtfComponentContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfComponentContext rtfComponent(int i) {
			return GetRuleContext<RtfComponentContext>(i);
		}
		public FoundRtfContext(TextDocumentContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterFoundRtf(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitFoundRtf(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundRtf(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class FoundPlainTextContext : TextDocumentContext {
		public PlainTextDocumentContext plaintext;
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PlainTextDocumentContext plainTextDocument() {
			return GetRuleContext<PlainTextDocumentContext>(0);
		}
		public FoundPlainTextContext(TextDocumentContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterFoundPlainText(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitFoundPlainText(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundPlainText(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public TextDocumentContext textDocument() {
		TextDocumentContext _localctx = new TextDocumentContext(Context, State);
		EnterRule(_localctx, 0, RULE_textDocument);
		int _la;
		try {
			State = 27;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case Plaintext:
				_localctx = new FoundPlainTextContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 14;
				((FoundPlainTextContext)_localctx).plaintext = plainTextDocument();
				State = 15;
				compileUnit();
				}
				break;
			case RTFSTART:
				_localctx = new FoundRtfContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 17;
				Match(RTFSTART);
				State = 21;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while ((_la & ~0x3f) == 0 && ((1L << _la) & 11752L) != 0) {
					{
					State = 18;
					((FoundRtfContext)_localctx)._rtfComponent = rtfComponent();
					((FoundRtfContext)_localctx)._rtfComponents.Add(((FoundRtfContext)_localctx)._rtfComponent);
					}
					State = 23;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 24;
				compileUnit();
				State = 25;
				Match(GroupEnd);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PlainTextDocumentContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Plaintext() { return GetTokens(RtfParser.Plaintext); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Plaintext(int i) {
			return GetToken(RtfParser.Plaintext, i);
		}
		public PlainTextDocumentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_plainTextDocument; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterPlainTextDocument(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitPlainTextDocument(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPlainTextDocument(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PlainTextDocumentContext plainTextDocument() {
		PlainTextDocumentContext _localctx = new PlainTextDocumentContext(Context, State);
		EnterRule(_localctx, 2, RULE_plainTextDocument);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 30;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			do {
				{
				{
				State = 29;
				Match(Plaintext);
				}
				}
				State = 32;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while (_la == Plaintext);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class RtfComponentContext : ParserRuleContext {
		public RtfComponentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_rtfComponent; } }
		public RtfComponentContext() { }
		public virtual void CopyFrom(RtfComponentContext context) {
			base.CopyFrom(context);
		}
	}
	public class FoundRtfGroupContext : RtfComponentContext {
		public RtfGroupContext group;
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfGroupContext rtfGroup() {
			return GetRuleContext<RtfGroupContext>(0);
		}
		public FoundRtfGroupContext(RtfComponentContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterFoundRtfGroup(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitFoundRtfGroup(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundRtfGroup(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class FoundRtfTextContext : RtfComponentContext {
		public RtfTextContext textComponent;
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfTextContext rtfText() {
			return GetRuleContext<RtfTextContext>(0);
		}
		public FoundRtfTextContext(RtfComponentContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterFoundRtfText(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitFoundRtfText(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundRtfText(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public RtfComponentContext rtfComponent() {
		RtfComponentContext _localctx = new RtfComponentContext(Context, State);
		EnterRule(_localctx, 4, RULE_rtfComponent);
		try {
			State = 36;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case Tabstop:
			case Linebreak:
			case DecimalEscaped:
			case ControlWord:
			case Escaped:
			case UnicodeEscaped:
			case Text:
				_localctx = new FoundRtfTextContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 34;
				((FoundRtfTextContext)_localctx).textComponent = rtfText();
				}
				break;
			case GroupStart:
				_localctx = new FoundRtfGroupContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 35;
				((FoundRtfGroupContext)_localctx).group = rtfGroup();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class RtfGroupContext : ParserRuleContext {
		public IToken groupName;
		public IToken _ControlWord;
		public IList<IToken> _controls = new List<IToken>();
		public RtfComponentContext _rtfComponent;
		public IList<RtfComponentContext> _rtfComponents = new List<RtfComponentContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GroupStart() { return GetToken(RtfParser.GroupStart, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode GroupEnd() { return GetToken(RtfParser.GroupEnd, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] ControlWord() { return GetTokens(RtfParser.ControlWord); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ControlWord(int i) {
			return GetToken(RtfParser.ControlWord, i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfComponentContext[] rtfComponent() {
			return GetRuleContexts<RtfComponentContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfComponentContext rtfComponent(int i) {
			return GetRuleContext<RtfComponentContext>(i);
		}
		public RtfGroupContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_rtfGroup; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterRtfGroup(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitRtfGroup(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitRtfGroup(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public RtfGroupContext rtfGroup() {
		RtfGroupContext _localctx = new RtfGroupContext(Context, State);
		EnterRule(_localctx, 6, RULE_rtfGroup);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 38;
			Match(GroupStart);
			State = 39;
			_localctx.groupName = Match(ControlWord);
			State = 43;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream, 4, Context);
			while (_alt != 2 && _alt != ATN.INVALID_ALT_NUMBER) {
				if (_alt == 1) {
					{
					State = 40;
					_localctx._ControlWord = Match(ControlWord);
					_localctx._controls.Add(_localctx._ControlWord);
					}
				}
				State = 45;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream, 4, Context);
			}
			State = 49;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while ((_la & ~0x3f) == 0 && ((1L << _la) & 11752L) != 0) {
				{
				State = 46;
				_localctx._rtfComponent = rtfComponent();
				_localctx._rtfComponents.Add(_localctx._rtfComponent);
				}
				State = 51;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 52;
			Match(GroupEnd);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class RtfTextContext : ParserRuleContext {
		public RtfTextComponentContext _rtfTextComponent;
		public IList<RtfTextComponentContext> _textComponents = new List<RtfTextComponentContext>();
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfTextComponentContext[] rtfTextComponent() {
			return GetRuleContexts<RtfTextComponentContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public RtfTextComponentContext rtfTextComponent(int i) {
			return GetRuleContext<RtfTextComponentContext>(i);
		}
		public RtfTextContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_rtfText; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterRtfText(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitRtfText(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitRtfText(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public RtfTextContext rtfText() {
		RtfTextContext _localctx = new RtfTextContext(Context, State);
		EnterRule(_localctx, 8, RULE_rtfText);
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 55;
			ErrorHandler.Sync(this);
			_alt = 1;
			do {
				switch (_alt) {
				case 1:
					{
					State = 54;
					_localctx._rtfTextComponent = rtfTextComponent();
					_localctx._textComponents.Add(_localctx._rtfTextComponent);
					}
					break;
				default:
					throw new NoViableAltException(this);
				}
				State = 57;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream, 6, Context);
			} while (_alt != 2 && _alt != ATN.INVALID_ALT_NUMBER);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class RtfTextComponentContext : ParserRuleContext {
		public IToken text;
		public IToken linebreak;
		public IToken tabstopp;
		public IToken escaped;
		public IToken unicodeEscaped;
		public IToken decimalEscaped;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Text() { return GetToken(RtfParser.Text, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Linebreak() { return GetToken(RtfParser.Linebreak, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Tabstop() { return GetToken(RtfParser.Tabstop, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Escaped() { return GetToken(RtfParser.Escaped, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode UnicodeEscaped() { return GetToken(RtfParser.UnicodeEscaped, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DecimalEscaped() { return GetToken(RtfParser.DecimalEscaped, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ControlWord() { return GetToken(RtfParser.ControlWord, 0); }
		public RtfTextComponentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_rtfTextComponent; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterRtfTextComponent(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitRtfTextComponent(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitRtfTextComponent(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public RtfTextComponentContext rtfTextComponent() {
		RtfTextComponentContext _localctx = new RtfTextComponentContext(Context, State);
		EnterRule(_localctx, 10, RULE_rtfTextComponent);
		try {
			State = 66;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case Text:
				EnterOuterAlt(_localctx, 1);
				{
				State = 59;
				_localctx.text = Match(Text);
				}
				break;
			case Linebreak:
				EnterOuterAlt(_localctx, 2);
				{
				State = 60;
				_localctx.linebreak = Match(Linebreak);
				}
				break;
			case Tabstop:
				EnterOuterAlt(_localctx, 3);
				{
				State = 61;
				_localctx.tabstopp = Match(Tabstop);
				}
				break;
			case Escaped:
				EnterOuterAlt(_localctx, 4);
				{
				State = 62;
				_localctx.escaped = Match(Escaped);
				}
				break;
			case UnicodeEscaped:
				EnterOuterAlt(_localctx, 5);
				{
				State = 63;
				_localctx.unicodeEscaped = Match(UnicodeEscaped);
				}
				break;
			case DecimalEscaped:
				EnterOuterAlt(_localctx, 6);
				{
				State = 64;
				_localctx.decimalEscaped = Match(DecimalEscaped);
				}
				break;
			case ControlWord:
				EnterOuterAlt(_localctx, 7);
				{
				State = 65;
				Match(ControlWord);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class CompileUnitContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Eof() { return GetToken(RtfParser.Eof, 0); }
		public CompileUnitContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_compileUnit; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.EnterCompileUnit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IRtfParserListener typedListener = listener as IRtfParserListener;
			if (typedListener != null) typedListener.ExitCompileUnit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRtfParserVisitor<TResult> typedVisitor = visitor as IRtfParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitCompileUnit(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public CompileUnitContext compileUnit() {
		CompileUnitContext _localctx = new CompileUnitContext(Context, State);
		EnterRule(_localctx, 12, RULE_compileUnit);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 68;
			Match(Eof);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}
}
