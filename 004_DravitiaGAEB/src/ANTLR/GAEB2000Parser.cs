namespace Dravitia.GAEB.ANTLR {
using System;
using System.IO;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public class GAEB2000Parser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		ElementBegin=1, ElementEnd=2, LangtextDecl=3, Declarator=4, Other=5, WS=6, 
		EndField=7, Value=8;
	public const int
		RULE_langtextSingle = 0, RULE_root = 1, RULE_element = 2, RULE_field = 3, 
		RULE_langtext = 4, RULE_fieldValue = 5, RULE_compileUnit = 6;
	public static readonly string[] ruleNames = {
		"langtextSingle", "root", "element", "field", "langtext", "fieldValue", 
		"compileUnit"
	};

	private static readonly string[] _LiteralNames = {
	};
	private static readonly string[] _SymbolicNames = {
		null, "ElementBegin", "ElementEnd", "LangtextDecl", "Declarator", "Other", 
		"WS", "EndField", "Value"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	protected const int EOF = -1;

	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}
	public override string GrammarFileName { get { return "GAEB2000Parser.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override int[] SerializedAtn { get { return _serializedATN; } }

	static GAEB2000Parser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

		public GAEB2000Parser(ITokenStream input) : this(input, Console.Out, Console.Error) { }

		public GAEB2000Parser(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	[RuleVersion(0)]
	public LangtextSingleContext langtextSingle() {
		LangtextSingleContext _localctx = new LangtextSingleContext(Context, State);
		EnterRule(_localctx, 0, RULE_langtextSingle);
		try {
			_localctx = new FoundSingleLangtextContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 14;
			langtext();
			State = 15;
			compileUnit();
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

	[RuleVersion(0)]
	public RootContext root() {
		RootContext _localctx = new RootContext(Context, State);
		EnterRule(_localctx, 2, RULE_root);
		try {
			_localctx = new FoundRootContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 17;
			((FoundRootContext)_localctx).gaebStart = element();
			State = 18;
			compileUnit();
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

	[RuleVersion(0)]
	public ElementContext element() {
		ElementContext _localctx = new ElementContext(Context, State);
		EnterRule(_localctx, 4, RULE_element);
		int _la;
		try {
			_localctx = new FoundElementContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 20;
			((FoundElementContext)_localctx).definition = Match(ElementBegin);
			State = 25;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while ((((_la) & ~0x3f) == 0 && ((1L << _la) & 26L) != 0)) {
				{
				State = 23;
				ErrorHandler.Sync(this);
				switch ( TokenStream.LA(1) ) {
				case ElementBegin:
					{
					State = 21;
					element();
					}
					break;
				case LangtextDecl:
				case Declarator:
					{
					State = 22;
					field();
					}
					break;
				default:
					throw new NoViableAltException(this);
				}
				}
				State = 27;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 28;
			Match(ElementEnd);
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

	[RuleVersion(0)]
	public FieldContext field() {
		FieldContext _localctx = new FieldContext(Context, State);
		EnterRule(_localctx, 6, RULE_field);
		int _la;
		try {
			State = 36;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case Declarator:
				_localctx = new FoundFieldContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 30;
				((FoundFieldContext)_localctx).definition = Match(Declarator);
				State = 32;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Value) {
					{
					State = 31;
					((FoundFieldContext)_localctx).content = fieldValue();
					}
				}

				State = 34;
				Match(EndField);
				}
				break;
			case LangtextDecl:
				_localctx = new FoundLangtextContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 35;
				((FoundLangtextContext)_localctx).lang = langtext();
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

	[RuleVersion(0)]
	public LangtextContext langtext() {
		LangtextContext _localctx = new LangtextContext(Context, State);
		EnterRule(_localctx, 8, RULE_langtext);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 38;
			_localctx.definition = Match(LangtextDecl);
			State = 40;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Value) {
				{
				State = 39;
				_localctx.content = fieldValue();
				}
			}

			State = 42;
			Match(EndField);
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

	[RuleVersion(0)]
	public FieldValueContext fieldValue() {
		FieldValueContext _localctx = new FieldValueContext(Context, State);
		EnterRule(_localctx, 10, RULE_fieldValue);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 45;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			do {
				{
				{
				State = 44;
				Match(Value);
				}
				}
				State = 47;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( _la==Value );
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

	[RuleVersion(0)]
	public CompileUnitContext compileUnit() {
		CompileUnitContext _localctx = new CompileUnitContext(Context, State);
		EnterRule(_localctx, 12, RULE_compileUnit);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 49;
			Match(EOF);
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

	public class LangtextSingleContext : ParserRuleContext {
		public LangtextSingleContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_langtextSingle; } }
	 
		public LangtextSingleContext() { }
		public virtual void CopyFrom(LangtextSingleContext context) {
			base.CopyFrom(context);
		}
	}
	public class FoundSingleLangtextContext : LangtextSingleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public LangtextContext langtext() {
			return GetRuleContext<LangtextContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		public FoundSingleLangtextContext(LangtextSingleContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterFoundSingleLangtext(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitFoundSingleLangtext(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundSingleLangtext(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class RootContext : ParserRuleContext {
		public RootContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_root; } }
	 
		public RootContext() { }
		public virtual void CopyFrom(RootContext context) {
			base.CopyFrom(context);
		}
	}
	public class FoundRootContext : RootContext {
		public ElementContext gaebStart;
		[System.Diagnostics.DebuggerNonUserCode]
		public CompileUnitContext compileUnit() {
			return GetRuleContext<CompileUnitContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ElementContext element() {
			return GetRuleContext<ElementContext>(0);
		}
		public FoundRootContext(RootContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterFoundRoot(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitFoundRoot(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundRoot(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class ElementContext : ParserRuleContext {
		public ElementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_element; } }
	 
		public ElementContext() { }
		public virtual void CopyFrom(ElementContext context) {
			base.CopyFrom(context);
		}
	}
	public class FoundElementContext : ElementContext {
		public IToken definition;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ElementEnd() { return GetToken(GAEB2000Parser.ElementEnd, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ElementBegin() { return GetToken(GAEB2000Parser.ElementBegin, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ElementContext[] element() {
			return GetRuleContexts<ElementContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ElementContext element(int i) {
			return GetRuleContext<ElementContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public FieldContext[] field() {
			return GetRuleContexts<FieldContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public FieldContext field(int i) {
			return GetRuleContext<FieldContext>(i);
		}
		public FoundElementContext(ElementContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterFoundElement(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitFoundElement(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundElement(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class FieldContext : ParserRuleContext {
		public FieldContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_field; } }
	 
		public FieldContext() { }
		public virtual void CopyFrom(FieldContext context) {
			base.CopyFrom(context);
		}
	}
	public class FoundFieldContext : FieldContext {
		public IToken definition;
		public FieldValueContext content;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EndField() { return GetToken(GAEB2000Parser.EndField, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Declarator() { return GetToken(GAEB2000Parser.Declarator, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public FieldValueContext fieldValue() {
			return GetRuleContext<FieldValueContext>(0);
		}
		public FoundFieldContext(FieldContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterFoundField(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitFoundField(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundField(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class FoundLangtextContext : FieldContext {
		public LangtextContext lang;
		[System.Diagnostics.DebuggerNonUserCode]
		public LangtextContext langtext() {
			return GetRuleContext<LangtextContext>(0);
		}
		public FoundLangtextContext(FieldContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterFoundLangtext(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitFoundLangtext(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFoundLangtext(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LangtextContext : ParserRuleContext {
		public IToken definition;
		public FieldValueContext content;
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode EndField() { return GetToken(GAEB2000Parser.EndField, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LangtextDecl() { return GetToken(GAEB2000Parser.LangtextDecl, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public FieldValueContext fieldValue() {
			return GetRuleContext<FieldValueContext>(0);
		}
		public LangtextContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_langtext; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterLangtext(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitLangtext(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLangtext(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class FieldValueContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] Value() { return GetTokens(GAEB2000Parser.Value); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Value(int i) {
			return GetToken(GAEB2000Parser.Value, i);
		}
		public FieldValueContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_fieldValue; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterFieldValue(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitFieldValue(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFieldValue(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class CompileUnitContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Eof() { return GetToken(GAEB2000Parser.EOF, 0); }
		public CompileUnitContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_compileUnit; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.EnterCompileUnit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IGAEB2000ParserListener typedListener = listener as IGAEB2000ParserListener;
			if (typedListener != null) typedListener.ExitCompileUnit(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IGAEB2000ParserVisitor<TResult> typedVisitor = visitor as IGAEB2000ParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitCompileUnit(this);
			else return visitor.VisitChildren(this);
		}
	}

	private static int[] _serializedATN = {
		4,1,8,52,2,0,7,0,2,1,7,1,2,2,7,2,2,3,7,3,2,4,7,4,2,5,7,5,2,6,7,6,1,0,1,
		0,1,0,1,1,1,1,1,1,1,2,1,2,1,2,5,2,24,8,2,10,2,12,2,27,9,2,1,2,1,2,1,3,
		1,3,3,3,33,8,3,1,3,1,3,3,3,37,8,3,1,4,1,4,3,4,41,8,4,1,4,1,4,1,5,4,5,46,
		8,5,11,5,12,5,47,1,6,1,6,1,6,0,0,7,0,2,4,6,8,10,12,0,0,50,0,14,1,0,0,0,
		2,17,1,0,0,0,4,20,1,0,0,0,6,36,1,0,0,0,8,38,1,0,0,0,10,45,1,0,0,0,12,49,
		1,0,0,0,14,15,3,8,4,0,15,16,3,12,6,0,16,1,1,0,0,0,17,18,3,4,2,0,18,19,
		3,12,6,0,19,3,1,0,0,0,20,25,5,1,0,0,21,24,3,4,2,0,22,24,3,6,3,0,23,21,
		1,0,0,0,23,22,1,0,0,0,24,27,1,0,0,0,25,23,1,0,0,0,25,26,1,0,0,0,26,28,
		1,0,0,0,27,25,1,0,0,0,28,29,5,2,0,0,29,5,1,0,0,0,30,32,5,4,0,0,31,33,3,
		10,5,0,32,31,1,0,0,0,32,33,1,0,0,0,33,34,1,0,0,0,34,37,5,7,0,0,35,37,3,
		8,4,0,36,30,1,0,0,0,36,35,1,0,0,0,37,7,1,0,0,0,38,40,5,3,0,0,39,41,3,10,
		5,0,40,39,1,0,0,0,40,41,1,0,0,0,41,42,1,0,0,0,42,43,5,7,0,0,43,9,1,0,0,
		0,44,46,5,8,0,0,45,44,1,0,0,0,46,47,1,0,0,0,47,45,1,0,0,0,47,48,1,0,0,
		0,48,11,1,0,0,0,49,50,5,0,0,1,50,13,1,0,0,0,6,23,25,32,36,40,47
	};

	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN);


}
} // namespace Dravitia.GAEB.ANTLR
