/*
 * Parses three fixed-layout record kinds as ANTLR rule methods on a partial DatanormParser,
 * returning a context object whose list fields collect the sub-parse results of each field. Each
 * method reads an optional leading letter, then alternates field contents with separators matched
 * as token type 2, and finally calls compileUnit. Token-type sets decide which sub-rule fills a
 * field: @string for types 1, 3, 4, 5, 6, digitorspace for types 1 and 4, and stringWithSemicolon
 * where the separator type itself may appear as content. The lookahead (_la), the parser State and
 * the shared ErrorHandler are used across all three methods, and a RecognitionException is
 * recorded on the returned context rather than thrown.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses a record of sixteen fields split by fifteen type-2 separators. Field01 holds at most
	/// one letter, and every other field may be empty, because each loop is entered only if its
	/// first token can start that field. The separators are matched unconditionally, so a record
	/// with too few of them ends in a RecognitionException that is caught below.
	/// </summary>
	[Antlr4.Runtime.RuleVersionAttribute(0)]
	public DatanormParser.V4_ArticleRecord02Context v4_ArticleRecord02() {
		// The context is built from the caller's Context and current State, which links it into
		// the parse tree before any field is read.
		DatanormParser.V4_ArticleRecord02Context _localctx = new DatanormParser.V4_ArticleRecord02Context(Context, State);
		// EnterRule must run before any token is consumed, and the finally block's ExitRule must
		// balance it even when parsing fails.
		EnterRule(_localctx, 4, 2);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// Each State assignment records the grammar position so that error reporting and Sync
			// know where the parser is if the next step fails.
			State = 297;
			ErrorHandler.Sync(this);
			// One token of lookahead: the letter field is taken only when the next token is type
			// 5; otherwise field01 stays empty and parsing goes straight to the separator.
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 296;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 299;
			// Match consumes a type-2 token or raises a RecognitionException, so the separator
			// between field01 and field02 is mandatory even when both fields are empty.
			Match(2);
			State = 305;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The first test keeps _la in 0..63 so the 64-bit shift is meaningful, and it also
			// rejects end of input (-1), whose high bits survive the mask. Mask 122 is binary
			// 1111010, so types 1, 3, 4, 5 and 6 start a string. For _la = 3, 1L << 3 is 8, and 8
			// & 122 is 8, so the field is entered. For _la = 2 the result is 0, so an immediate
			// separator leaves field02 empty.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 301;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// A do-while is used because the if above has already shown that at least one
				// string follows. The loop then keeps adding @string results to field02 until the
				// lookahead leaves the same set, and _localctx._string keeps only the last one.
				do {
					{
					{
					State = 300;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 303;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 307;
			Match(2);
			State = 313;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 309;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 308;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 311;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 315;
			Match(2);
			State = 321;
			ErrorHandler.Sync(this);
			// These fields use stringWithSemicolon, which can start with a type-2 token, the same
			// type as the separator. A single token cannot tell content from the next field
			// boundary, so AdaptivePredict looks further ahead. Case 1 means the field has
			// content; any other prediction leaves field04 empty.
			switch ( Interpreter.AdaptivePredict(TokenStream,50,Context) ) {
			case 1:
				{
				State = 317;
				ErrorHandler.Sync(this);
				// _alt starts at 1 because the prediction above already chose to enter, so the
				// first pass always parses one element. Later passes take their _alt from the
				// prediction at the bottom of the loop.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 316;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field04.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 319;
					ErrorHandler.Sync(this);
					// The loop stops when the prediction returns 2, meaning the field ends here,
					// or INVALID_ALT_NUMBER. Any other value reaches the default branch on the
					// next pass and throws NoViableAltException.
					_alt = Interpreter.AdaptivePredict(TokenStream,49,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 323;
			Match(2);
			State = 329;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,52,Context) ) {
			case 1:
				{
				State = 325;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 324;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 327;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,51,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 331;
			Match(2);
			State = 337;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,54,Context) ) {
			case 1:
				{
				State = 333;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 332;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 335;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,53,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 339;
			Match(2);
			State = 345;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// A digit-or-space field starts only with token type 1 or 4, so plain equality tests
			// are enough and no multi-token prediction is needed.
			if (_la==1 || _la==4) {
				{
				State = 341;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 340;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 343;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 347;
			Match(2);
			State = 353;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 349;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 348;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 351;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 355;
			Match(2);
			State = 361;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 357;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 356;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 359;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 363;
			Match(2);
			State = 369;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,62,Context) ) {
			case 1:
				{
				State = 365;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 364;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field10.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 367;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,61,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 371;
			Match(2);
			State = 377;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,64,Context) ) {
			case 1:
				{
				State = 373;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 372;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field11.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 375;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,63,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 379;
			Match(2);
			State = 385;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,66,Context) ) {
			case 1:
				{
				State = 381;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 380;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field12.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 383;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,65,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 387;
			Match(2);
			State = 393;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 389;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 388;
					_localctx._digitorspace = digitorspace();
					_localctx._field13.Add(_localctx._digitorspace);
					}
					}
					State = 391;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 395;
			Match(2);
			State = 401;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 397;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 396;
					_localctx._digitorspace = digitorspace();
					_localctx._field14.Add(_localctx._digitorspace);
					}
					}
					State = 399;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 403;
			Match(2);
			State = 409;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,72,Context) ) {
			case 1:
				{
				State = 405;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 404;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field15.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 407;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,71,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 411;
			Match(2);
			State = 417;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Mask 126 is binary 1111110, covering types 1 through 6, so unlike the earlier masks
			// it includes the separator type 2. In the final field a type-2 token is therefore
			// taken as content: with _la = 2, 1L << 2 is 4, and 4 & 126 is 4, so the loop
			// continues and field16 absorbs every following token of types 1 to 6.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 413;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 412;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field16.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 415;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 419;
			// compileUnit is called after the last field on every path that does not throw; its
			// own matching decides what may follow the record.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is stored on the context, so a caller can detect a failed record from
			// the returned object, not only from the reported error.
			_localctx.exception = re;
			// ReportError lets the error strategy notify listeners, and Recover then skips tokens
			// so that parsing can continue after this record.
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// Putting ExitRule in finally keeps the rule stack balanced whether parsing succeeded
			// or failed.
			ExitRule();
		}
		// The context is returned even after an error, so list fields read after a failure may be
		// partly filled.
		return _localctx;
	}

	/// <summary>
	/// Parses a four-field record: an optional letter, a string field, a stringWithSemicolon field
	/// and another string field, split by three type-2 separators. Each field may be empty, and
	/// compileUnit follows the last field.
	/// </summary>
	[Antlr4.Runtime.RuleVersionAttribute(0)]
	public DatanormParser.V4_ControlRecordContext v4_ControlRecord() {
		DatanormParser.V4_ControlRecordContext _localctx = new DatanormParser.V4_ControlRecordContext(Context, State);
		// Rule arguments 6 and 3 take the place of 4 and 2 in the first method, so error messages
		// and the parse tree are tied to this rule.
		EnterRule(_localctx, 6, 3);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 422;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 421;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 424;
			// This separator is required even when no letter was read, so a record without a
			// leading letter must begin with a type-2 token.
			Match(2);
			State = 430;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 426;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 425;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 428;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 432;
			Match(2);
			State = 438;
			ErrorHandler.Sync(this);
			// As in the first method, AdaptivePredict is needed here because stringWithSemicolon
			// may begin with the separator type. Prediction 1 fills field03, and any other result
			// leaves the field empty and moves on to the next Match(2).
			switch ( Interpreter.AdaptivePredict(TokenStream,79,Context) ) {
			case 1:
				{
				State = 434;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 433;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 436;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,78,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 440;
			Match(2);
			State = 446;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 442;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 441;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 444;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 448;
			// Unlike the first method, the last field here is a @string loop using mask 122, so a
			// type-2 token ends field04 instead of joining it, and compileUnit sees that token.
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

	/// <summary>
	/// Parses an eleven-field record split by ten type-2 separators. String fields (02, 03 and 05),
	/// digit-or-space fields (04, 06 and 08 to 11) and one stringWithSemicolon field (07) use the
	/// same entry tests as in the first method. Only field07 needs AdaptivePredict, because every
	/// other field is decided by one token.
	/// </summary>
	[Antlr4.Runtime.RuleVersionAttribute(0)]
	public DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext v4_DateBasedManualSelectionSurchargeRecord() {
		DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext _localctx = new DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext(Context, State);
		// Rule arguments 8 and 4 identify this rule in the shared EnterRule and ExitRule
		// bookkeeping.
		EnterRule(_localctx, 8, 4);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 451;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 450;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 453;
			Match(2);
			State = 459;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 455;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 454;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 457;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 461;
			Match(2);
			State = 467;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 463;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 462;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 465;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 469;
			Match(2);
			State = 475;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Types 1 and 4 start a digit-or-space field. Any other token, including type 2,
			// leaves field04 empty and passes straight to the next separator.
			if (_la==1 || _la==4) {
				{
				State = 471;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 470;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 473;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 477;
			Match(2);
			State = 483;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 479;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 478;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 481;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 485;
			Match(2);
			State = 491;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 487;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 486;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 489;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 493;
			Match(2);
			State = 499;
			ErrorHandler.Sync(this);
			// field07 is the only field in this rule where the separator type can also be content.
			// A prediction of 1 reads one or more stringWithSemicolon elements, while any other
			// result skips the field.
			switch ( Interpreter.AdaptivePredict(TokenStream,94,Context) ) {
			case 1:
				{
				State = 495;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 494;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 497;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,93,Context);
				} while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 501;
			Match(2);
			State = 507;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 503;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 502;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 505;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 509;
			Match(2);
			State = 515;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 511;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 510;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 513;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 517;
			Match(2);
			State = 523;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 519;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 518;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 521;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 525;
			Match(2);
			State = 531;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 527;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 526;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 529;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 533;
			// The last field, field11, is a digit-or-space loop that stops at any token other than
			// types 1 and 4, and compileUnit continues from that token.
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
		// If an error was caught, the returned context holds the exception, and its fields hold
		// whatever was parsed before the failure.
		return _localctx;
	}
}
