/*
 * Parses three record layouts from a token stream as rule methods of the shared DatanormParser.
 * Every method creates a context, registers it with EnterRule, reads an optional leading letter
 * and then a fixed run of SEMICOLON-separated fields, and appends each parsed item to that field's
 * list on the context. Each method finishes by calling compileUnit. A field may be empty: its
 * items are parsed only when the lookahead token can start one, and otherwise the separator is
 * matched at once. Recognition errors are stored on the context and recovered from, and ExitRule
 * always runs, so callers can get back a partly filled context.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

using System.Diagnostics.CodeAnalysis;

public partial class DatanormParser : Parser {
	[RuleVersion(0)]
	public V4_DateBasedScaledPricesSurchargeRecordContext v4_DateBasedScaledPricesSurchargeRecord() {
		// The new context's parent is the current Context. EnterRule makes it the current context
		// with state 10 and rule index 5, and the ExitRule in the finally block undoes this on
		// every exit path.
		V4_DateBasedScaledPricesSurchargeRecordContext _localctx = new V4_DateBasedScaledPricesSurchargeRecordContext(Context, State);
		EnterRule(_localctx, 10, 5);
		// _la holds the token type of the next unconsumed token. _alt holds the alternative that
		// adaptive prediction picks for the free-text field.
		int _la;
		int _alt;
		try {
			this.EnterOuterAlt(_localctx, 1);
			{
			// Each State assignment records the current grammar position, which error reporting
			// and recovery rely on. Sync can resynchronize or throw before the decision on the
			// next lines.
			State = 536;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 1 takes at most one LETTER. Any other token leaves _field01 empty and goes
			// straight to the separator.
			if (_la==LETTER) {
				{
				State = 535;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 538;
			Match(SEMICOLON);
			State = 544;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This tests token-set membership with a 64-bit mask. The first test rejects token
			// types above 63 before shifting, because C# uses only the low six bits of a long
			// shift count. For example, type 70 fails since 70 & ~63 is 64, whereas 1L << 70 alone
			// would equal 1L << 6 and could hit a mask bit.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 540;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// A do-while is used because the enclosing if has already seen a starting token,
				// so at least one item is parsed. _string keeps only the latest item, while
				// _field02 keeps all of them in order.
				do {
					{
					{
					State = 539;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 542;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 546;
			Match(SEMICOLON);
			State = 552;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 548;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 547;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 550;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 554;
			Match(SEMICOLON);
			State = 560;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Digit-or-space fields take every consecutive DIGIT or SPACE token, one entry each,
			// so a run of three such tokens gives three entries in _field04.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 556;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 555;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 558;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 562;
			Match(SEMICOLON);
			State = 568;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 564;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 563;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 566;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 570;
			Match(SEMICOLON);
			State = 576;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 572;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 571;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 574;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 578;
			Match(SEMICOLON);
			State = 584;
			ErrorHandler.Sync(this);
			// This field is decided by full adaptive prediction (decision 115) instead of one
			// lookahead token, because the next token alone does not settle whether the field has
			// content. Any result other than 1 leaves _field07 empty.
			if ( Interpreter.AdaptivePredict(TokenStream,115,Context) == 1 ) {
				{
				State = 580;
				ErrorHandler.Sync(this);
				// _alt starts at 1 because the prediction above already chose to enter, so the
				// first item is parsed unconditionally.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 579;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// NoViableAltException derives from RecognitionException, so it is handled
						// by the catch block below like any other mismatch.
						throw new NoViableAltException(this);
					}
					State = 582;
					ErrorHandler.Sync(this);
					// After each item, decision 114 predicts again. A result of 2 ends the field,
					// and INVALID_ALT_NUMBER also stops the loop instead of repeating.
					_alt = Interpreter.AdaptivePredict(TokenStream,114,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 586;
			Match(SEMICOLON);
			State = 592;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 588;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 587;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 590;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 594;
			Match(SEMICOLON);
			State = 600;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 596;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 595;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 598;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 602;
			Match(SEMICOLON);
			State = 608;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 604;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 603;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 606;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 610;
			Match(SEMICOLON);
			State = 616;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 612;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 611;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 614;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 618;
			// compileUnit runs after the last field, inside the same try, so its failures are also
			// recorded on this context.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception stays on the context so callers can tell a recovered record from a
			// clean match. Recover then consumes tokens until parsing can resume.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule pops this context even after an error, which keeps the parser's context
			// stack balanced for the caller.
			ExitRule();
		}
		return _localctx;
	}

	[RuleVersion(0)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Metrics", "MA0051:Method is too long", Justification = "Generated code")]
	public V4_DiscountGroupRecordContext v4_DiscountGroupRecord() {
		// Registers the context with state 12 and rule index 6. The body follows the same
		// optional-letter-then-fields pattern with a shorter field list.
		V4_DiscountGroupRecordContext _localctx = new V4_DiscountGroupRecordContext(Context, State);
		EnterRule(_localctx, 12, 6);
		int _la;
		int _alt;
		try {
			this.EnterOuterAlt(_localctx, 1);
			{
			State = 621;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// As in the other records, the leading LETTER is optional, and _field01 ends up with
			// zero or one entries.
			if (_la==LETTER) {
				{
				State = 620;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 623;
			Match(SEMICOLON);
			State = 629;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This uses the same 64-bit membership test as the other string fields. It decides
			// whether field 2 has any items before its separator.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 625;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 624;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 627;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 631;
			Match(SEMICOLON);
			State = 637;
			ErrorHandler.Sync(this);
			// Here the free-text field is the third field, and it uses prediction decisions 128
			// and 127. The loop shape matches the other record: enter only on 1, and stop on 2 or
			// an invalid prediction.
			if ( Interpreter.AdaptivePredict(TokenStream,128,Context) == 1 ) {
				{
				State = 633;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 632;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 635;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,127,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 639;
			Match(SEMICOLON);
			State = 645;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 4 and 5 are digit-or-space runs. Each may be empty, and otherwise takes every
			// consecutive DIGIT or SPACE token.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 641;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 640;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 643;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 647;
			Match(SEMICOLON);
			State = 653;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 649;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 648;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 651;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 655;
			Match(SEMICOLON);
			State = 661;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The final field uses a different token mask and plain one-token lookahead, unlike
			// field 3, which needed adaptive prediction. The loop keeps adding stringWithSemicolon
			// items while the next token is in this mask.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 657;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 656;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field06.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 659;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 663;
			// No separator is matched after field 6, so this record has six fields, compared with
			// eleven in the other two layouts.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Errors are handled the same way as in the other rule methods: stored, reported,
			// recovered, and the partial context is returned.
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
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Metrics", "MA0051:Method is too long", Justification = "Generated code")]
	public V4_FreeTextDimensionRecordContext v4_FreeTextDimensionRecord() {
		// Registers the context with state 14 and rule index 7. The layout has eleven fields, like
		// the first record, but the field kinds are arranged differently.
		V4_FreeTextDimensionRecordContext _localctx = new V4_FreeTextDimensionRecordContext(Context, State);
		EnterRule(_localctx, 14, 7);
		int _la;
		int _alt;
		try {
			this.EnterOuterAlt(_localctx, 1);
			{
			State = 666;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LETTER) {
				{
				State = 665;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 668;
			Match(SEMICOLON);
			State = 674;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 2 and 3 are string fields checked with the shared mask test. _string is
			// overwritten each time, so only the field lists keep every item.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 670;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 669;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 672;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 676;
			Match(SEMICOLON);
			State = 682;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 678;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 677;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 680;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 684;
			Match(SEMICOLON);
			State = 690;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 4 is the only digit-or-space field before the free-text field in this layout.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 686;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 685;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 688;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 692;
			Match(SEMICOLON);
			State = 698;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 5 and 6 are again string fields and may each be empty.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 694;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 693;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 696;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 700;
			Match(SEMICOLON);
			State = 706;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 702;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 701;
					_localctx._string = @string();
					_localctx._field06.Add(_localctx._string);
					}
					}
					State = 704;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 708;
			Match(SEMICOLON);
			State = 714;
			ErrorHandler.Sync(this);
			// The free-text field 7 uses prediction decisions 147 and 146. This works as in the
			// first record: prediction decides entry, and each later item is re-predicted.
			if ( Interpreter.AdaptivePredict(TokenStream,147,Context) == 1 ) {
				{
				State = 710;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 709;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 712;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,146,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 716;
			Match(SEMICOLON);
			State = 722;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 8 is the last digit-or-space field. Fields 9 and 10 after it are strings.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 718;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 717;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 720;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 724;
			Match(SEMICOLON);
			State = 730;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 726;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 725;
					_localctx._string = @string();
					_localctx._field09.Add(_localctx._string);
					}
					}
					State = 728;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 732;
			Match(SEMICOLON);
			State = 738;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 734;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 733;
					_localctx._string = @string();
					_localctx._field10.Add(_localctx._string);
					}
					}
					State = 736;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 740;
			Match(SEMICOLON);
			State = 746;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 11 uses the same one-token check and wider mask as the last field of the
			// discount-group record, with no trailing separator before compileUnit.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 742;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 741;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field11.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 744;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 748;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Error handling matches the sibling methods, and the context is returned with
			// whatever fields were filled before the failure.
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
