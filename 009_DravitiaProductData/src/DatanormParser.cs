/*
 * Recognizes two kinds of delimited record lines from a token stream: an article part-list record
 * and an article record. Each rule method builds a context object and enters the rule. It then
 * alternates between optional, repeated field content and a Match(2) that consumes the token
 * separating fields, appending every sub-rule result to that field's list on the context. Most
 * fields decide whether to start from one token of lookahead checked against a token-type set, but
 * the stringWithSemicolon fields ask the interpreter's adaptive prediction. Both rules finish by
 * calling compileUnit, and parse errors are recorded on the returned context instead of escaping
 * the method.
 */
using System;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Sends parser diagnostics to the console; the three-argument overload lets a caller redirect
	/// output and errors elsewhere.
	/// </summary>
	public DatanormParser(ITokenStream input)
	: this(input, Console.Out, Console.Error) { }

	public DatanormParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
	: base(input, output, errorOutput)
	{
		// Every AdaptivePredict call in the rule methods runs through this interpreter, so it must
		// be assigned before any rule method is invoked.
		Interpreter = new ParserATNSimulator(this,_ATN,decisionToDFA,sharedContextCache);
	}

	[RuleVersion(0)]
	public V4_ArticlePartlistRecordContext v4_ArticlePartlistRecord() {
		// The context records the calling Context and current State, which links it into the parse
		// tree under whatever rule invoked this one.
		V4_ArticlePartlistRecordContext _localctx = new V4_ArticlePartlistRecordContext(Context, State);
		// Rule index 0 is pushed here and popped by ExitRule in the finally block, so the two
		// always pair up.
		EnterRule(_localctx, 0, RULE_v4_ArticlePartlistRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// Each State assignment tells the error handler which ATN state parsing is in; Sync
			// then checks the next token before the decision and may report or skip tokens.
			State = 119;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The leading letter is optional, so field01 ends up with zero or one entry.
			if (_la==LETTER) {
				{
				State = 118;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 121;
			// Consumes the separator token between fields; a different token makes Match attempt
			// inline recovery or throw a RecognitionException, caught below.
			Match(2);
			State = 127;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The first clause keeps the shift in range by accepting only token types below 64;
			// 122 has bits 1, 3, 4, 5 and 6 set. Example: _la = 3 gives 8 & 122 = 8, so the field
			// is parsed, while _la = 2 gives 4 & 122 = 0, so field02 stays empty and the separator
			// is matched next.
			if ((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 123;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// Once entered, the loop parses at least one string; _string keeps only the latest
				// result while field02 collects all of them in order.
				do {
					{
					{
					State = 122;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 125;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 129;
			Match(2);
			State = 135;
			ErrorHandler.Sync(this);
			// Alternative 1 means the field has content; any other prediction skips the block and
			// leaves field03 empty. Full prediction is used because stringWithSemicolon can begin
			// with token type 2 (see the 126 set near the end of the file), so one token cannot
			// tell content from the separator.
			switch ( Interpreter.AdaptivePredict(TokenStream,4,Context) ) {
			case 1:
				{
				State = 131;
				ErrorHandler.Sync(this);
				// Starting _alt at 1 forces the first iteration, making this a one-or-more loop;
				// decision 3 returns 2 when the field's content ends, and an invalid alternative
				// also stops it.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 130;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// Reached only if prediction yields an alternative other than 1 inside the
						// loop body.
						throw new NoViableAltException(this);
					}
					State = 133;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,3,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 137;
			Match(2);
			State = 143;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// A digitorspace field is entered only when the next token is DIGIT or SPACE; any
			// other token leaves field04 empty.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 139;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 138;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 141;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 145;
			Match(2);
			State = 151;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Uses the same start set as field02, filling field05.
			if ((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 147;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 146;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 149;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 153;
			Match(2);
			State = 159;
			ErrorHandler.Sync(this);
			// Decisions 10 and 9 follow the same optional one-or-more pattern as field03, filling
			// field06.
			switch ( Interpreter.AdaptivePredict(TokenStream,10,Context) ) {
			case 1:
				{
				State = 155;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 154;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 157;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,9,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 161;
			Match(2);
			State = 167;
			ErrorHandler.Sync(this);
			// Decisions 12 and 11 fill field07 the same way.
			switch ( Interpreter.AdaptivePredict(TokenStream,12,Context) ) {
			case 1:
				{
				State = 163;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 162;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 165;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,11,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 169;
			Match(2);
			State = 175;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Same DIGIT/SPACE test as field04, filling field08.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 171;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 170;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 173;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 177;
			Match(2);
			State = 183;
			ErrorHandler.Sync(this);
			// Decisions 16 and 15 fill field09.
			switch ( Interpreter.AdaptivePredict(TokenStream,16,Context) ) {
			case 1:
				{
				State = 179;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 178;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field09.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 181;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,15,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 185;
			Match(2);
			State = 191;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The last separated field of this record; field10 may stay empty.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 187;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 186;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 189;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 193;
			// After nine separators and ten fields, compileUnit parses what follows; its result is
			// not kept on this context.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is stored on the context, reported, and Recover skips tokens to
			// resynchronize, so the caller gets a partially filled context instead of an
			// exception.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// Runs on normal and error exits alike, keeping the rule stack balanced.
			ExitRule();
		}
		return _localctx;
	}

	[RuleVersion(0)]
	public V4_ArticleRecord01Context v4_ArticleRecord01() {
		// Rule index 2; this record has thirteen fields separated by twelve Match(2) calls.
		V4_ArticleRecord01Context _localctx = new V4_ArticleRecord01Context(Context, State);
		EnterRule(_localctx, 2, RULE_v4_ArticleRecord01);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 196;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LETTER) {
				{
				State = 195;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 198;
			Match(2);
			State = 204;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 200;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 199;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 202;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 206;
			Match(2);
			State = 212;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// field03 uses the same string start set as field02, so two adjacent separators simply
			// leave it empty.
			if ((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 208;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 207;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 210;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 214;
			Match(2);
			State = 220;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 216;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 215;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 218;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 222;
			Match(2);
			State = 228;
			ErrorHandler.Sync(this);
			// Decisions 27 and 26 drive the optional one-or-more stringWithSemicolon loop for
			// field05.
			switch ( Interpreter.AdaptivePredict(TokenStream,27,Context) ) {
			case 1:
				{
				State = 224;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 223;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 226;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,26,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 230;
			Match(2);
			State = 236;
			ErrorHandler.Sync(this);
			// Decisions 29 and 28 fill field06 the same way.
			switch ( Interpreter.AdaptivePredict(TokenStream,29,Context) ) {
			case 1:
				{
				State = 232;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 231;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 234;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,28,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 238;
			Match(2);
			State = 244;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// field07 and field08 are separate DIGIT/SPACE fields, each optional on its own.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 240;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 239;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 242;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 246;
			Match(2);
			State = 252;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 248;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 247;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 250;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 254;
			Match(2);
			State = 260;
			ErrorHandler.Sync(this);
			// Decisions 35 and 34 fill field09.
			switch ( Interpreter.AdaptivePredict(TokenStream,35,Context) ) {
			case 1:
				{
				State = 256;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 255;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field09.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 258;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,34,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 262;
			Match(2);
			State = 268;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// field10 follows the same DIGIT/SPACE test.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 264;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 263;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 266;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 270;
			Match(2);
			State = 276;
			ErrorHandler.Sync(this);
			// Decisions 39 and 38 fill field11.
			switch ( Interpreter.AdaptivePredict(TokenStream,39,Context) ) {
			case 1:
				{
				State = 272;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 271;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field11.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 274;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,38,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 278;
			Match(2);
			State = 284;
			ErrorHandler.Sync(this);
			// Decisions 41 and 40 fill field12.
			switch ( Interpreter.AdaptivePredict(TokenStream,41,Context) ) {
			case 1:
				{
				State = 280;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 279;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field12.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 282;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,40,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 286;
			Match(2);
			State = 292;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// 126 is 122 plus bit 2, so unlike the other string fields this one is also entered on
			// a separator-type token, and its loop keeps consuming them. Example: _la = 2 gives 4
			// & 126 = 4, so the loop continues. Since no Match(2) follows, every token of types 1
			// to 6 before compileUnit lands in field13.
			if ((_la & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) {
				{
				State = 288;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 287;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field13.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 290;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (_la & ~0x3f) == 0 && ((1L << _la) & 126L) != 0 );
				}
			}

			State = 294;
			// Called after the last field, as in the part-list rule; its result is likewise not
			// stored.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Same recovery path as the part-list rule: record, report, resynchronize, then return
			// the partial context.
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
