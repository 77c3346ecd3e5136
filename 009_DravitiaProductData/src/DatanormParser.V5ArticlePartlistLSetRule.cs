/*
 * Recognizes one record of the partlist set type: an optional leading letter, then ten fields,
 * each closed by matching token type 2, and finally a compileUnit. Each field is an optional run
 * of items appended to its own list, _field01 to _field10: string items in fields 2, 4, 8 and 9,
 * digitorspace items in 5 and 10, and stringWithSemicolon items in 3, 6 and 7. A
 * RecognitionException is stored on the returned context, reported and recovered from, and
 * ExitRule runs on every path.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	///<summary>
	/// Alle Felder sind theoretisch optional
	///</summary>
	[RuleVersion(0)]
	public V5_ArticlePartlistLSetRecordContext v5_ArticlePartlistLSetRecord() {
		// The new context takes the current Context as parent and the current State as its
		// invoking state.
		V5_ArticlePartlistLSetRecordContext _localctx = new V5_ArticlePartlistLSetRecordContext(Context, State);
		EnterRule(_localctx, 58, RULE_v5_ArticlePartlistLSetRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			// Each State assignment records the current grammar position, which the error handler
			// uses when it reports or recovers.
			State = 2340;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// At most one letter is taken, and only when the next token type is 5; otherwise
			// _field01 stays empty.
			if (_la==5) {
				{
				State = 2339;
				_localctx._letter = this.letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2342;
			// Match(2) closes the field, so an empty field still needs this token.
			Match(2);
			State = 2348;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The first part of the test keeps _la within 0 to 63 so the shift is valid, and end
			// of file (-1) fails it. 122 has bits 1, 3, 4, 5 and 6 set, so the field is entered
			// only when the next token type is one of those.
			if (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 2344;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2343;
					// _string is overwritten by each item, so only _field02 holds all of them.
					_localctx._string = this.@string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2346;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( ((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 2350;
			Match(2);
			State = 2356;
			ErrorHandler.Sync(this);
			// Whether this field starts cannot be decided from one token type, so AdaptivePredict
			// decides: 1 enters the loop, and any other value leaves _field03 empty.
			_alt = Interpreter.AdaptivePredict(TokenStream,551,Context);
			if (_alt==1) {
				{
				State = 2352;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2351;
						_localctx._stringWithSemicolon = this.stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2354;
					ErrorHandler.Sync(this);
					// The loop repeats while prediction gives 1 and stops on 2 or
					// INVALID_ALT_NUMBER. Any other value reaches the default case, which throws.
					_alt = Interpreter.AdaptivePredict(TokenStream,550,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 2358;
			Match(2);
			State = 2364;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 2360;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2359;
					_localctx._string = this.@string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 2362;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( ((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 2366;
			Match(2);
			State = 2372;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// digitorspace items start only with token type 1 or 4, which is checked directly
			// rather than with a mask.
			if (_la==1 || _la==4) {
				{
				State = 2368;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2367;
					_localctx._digitorspace = this.digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 2370;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2374;
			Match(2);
			State = 2380;
			ErrorHandler.Sync(this);
			// Same pattern as the third field, using decisions 557 and 556 and filling _field06.
			_alt = Interpreter.AdaptivePredict(TokenStream,557,Context);
			if (_alt==1) {
				{
				State = 2376;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2375;
						_localctx._stringWithSemicolon = this.stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2378;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,556,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 2382;
			Match(2);
			State = 2388;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,559,Context);
			if (_alt==1) {
				{
				State = 2384;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2383;
						_localctx._stringWithSemicolon = this.stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2386;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,558,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 2390;
			Match(2);
			State = 2396;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 8 and 9 repeat the string pattern of field 2 and fill their own lists.
			if (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 2392;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2391;
					_localctx._string = this.@string();
					_localctx._field08.Add(_localctx._string);
					}
					}
					State = 2394;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( ((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 2398;
			Match(2);
			State = 2404;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) {
				{
				State = 2400;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2399;
					_localctx._string = this.@string();
					_localctx._field09.Add(_localctx._string);
					}
					}
					State = 2402;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( ((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0 );
				}
			}

			State = 2406;
			Match(2);
			State = 2412;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2408;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2407;
					_localctx._digitorspace = this.digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 2410;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2414;
			// After the tenth field, the rule requires a compileUnit before it returns.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is kept on the context, while the field lists keep whatever was parsed
			// before the failure.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs on success and on error, restoring the parser's context to the
			// caller's.
			ExitRule();
		}
		// The context is returned even after an error, so callers must check its exception field.
		return _localctx;
	}
}
