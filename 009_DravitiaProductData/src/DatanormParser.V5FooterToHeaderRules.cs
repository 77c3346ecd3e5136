using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses a footer record: an optional letter, then two SEMICOLON matches that split it into
	/// three fields. Each field is collected into its own list (_field01.._field03), and any of
	/// them may be empty.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is complex as it contains multiple alternatives. This is appropriate and inherent to the grammar")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This method has many dependencies as it contains many alternatives, which is appropriate and inherent to the grammar")]
	[RuleVersion(0)]
	public V5_FooterRecordContext v5_FooterRecord() {
		V5_FooterRecordContext _localctx = new V5_FooterRecordContext(Context, State);
		// The rule index 82 and the State numbers below must agree with the ATN the Interpreter
		// holds. Error reporting and prediction read State to know where in the rule parsing
		// stands.
		EnterRule(_localctx, 82, RULE_v5_FooterRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 3616;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Only a LETTER token starts the optional first field. Without one, _field01 stays
			// empty and parsing goes straight to the SEMICOLON.
			if (_la==LETTER) {
				{
				State = 3615;
				_localctx._letter = letter();
				// _letter holds only the most recent match, while _field01 keeps every match in
				// order. The same split applies to every label/list pair below.
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3618;
			Match(SEMICOLON);
			State = 3624;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 02 may be empty. Once entered, the do-while takes at least one element and
			// stops at the first token that is neither DIGIT nor SPACE. That token must be the
			// SEMICOLON matched next, or Match reports an error.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3620;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3619;
					_localctx._digitorspace = digitorspace();
					_localctx._field02.Add(_localctx._digitorspace);
					}
					State = 3622;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3626;
			Match(SEMICOLON);
			State = 3632;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The mask test accepts token types 1 to 6 (126 = 2+4+8+16+32+64). The `& ~0x3f` guard
			// keeps types outside 0..63 out of the shift. C# masks a long shift count to 6 bits,
			// so without the guard EOF (-1) would shift by 63 and could test a wrong bit.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 3628;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3627;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field03.Add(_localctx._stringWithSemicolon);
					}
					State = 3630;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			// No SEMICOLON is matched after the last field; compileUnit follows directly.
			State = 3634;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// On a recognition error the exception is stored on the context and recovery resumes
			// instead of rethrowing. Fields parsed before the error keep their content and later
			// ones stay empty, so callers must check exception rather than expect a throw.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs on both the normal and the error path, so the context stack stays
			// balanced.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Parses a graphics record: an optional letter, then seven SEMICOLON matches splitting it into
	/// eight fields. Field 02 is a string run, fields 03 and 05–08 are stringWithSemicolon runs,
	/// and field 04 is digits or spaces.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is complex as it contains multiple alternatives. This is appropriate and inherent to the grammar")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This method has many dependencies as it contains many alternatives, which is appropriate and inherent to the grammar")]
	[RuleVersion(0)]
	public V5_GraphicsRecordContext v5_GraphicsRecord() {
		V5_GraphicsRecordContext _localctx = new V5_GraphicsRecordContext(Context, State);
		EnterRule(_localctx, 84, RULE_v5_GraphicsRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 3637;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LETTER) {
				{
				State = 3636;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3639;
			Match(SEMICOLON);
			State = 3645;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Mask 122 is 126 without bit 2, so token type 2 can continue a stringWithSemicolon
			// field but can never start or extend a string field.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3641;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3640;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					State = 3643;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3647;
			Match(SEMICOLON);
			State = 3653;
			ErrorHandler.Sync(this);
			// One token of lookahead cannot tell where this field ends, so AdaptivePredict looks
			// further. Decision 872 chooses whether the field is present and 871 whether it
			// continues. These numbers must match decisions in the ATN.
			_alt = Interpreter.AdaptivePredict(TokenStream,872,Context);
			if (_alt==1) {
				{
				State = 3649;
				ErrorHandler.Sync(this);
				// _alt is forced to 1 so the body runs at least once after a positive prediction.
				// The loop ends when prediction returns 2 or INVALID_ALT_NUMBER. Any other value
				// throws NoViableAltException, which the catch below handles.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3648;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3651;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,871,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3655;
			Match(SEMICOLON);
			State = 3661;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3657;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3656;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					State = 3659;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3663;
			Match(SEMICOLON);
			State = 3669;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,876,Context);
			if (_alt==1) {
				{
				State = 3665;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3664;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3667;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,875,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3671;
			Match(SEMICOLON);
			State = 3677;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,878,Context);
			if (_alt==1) {
				{
				State = 3673;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3672;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3675;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,877,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3679;
			Match(SEMICOLON);
			State = 3685;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,880,Context);
			if (_alt==1) {
				{
				State = 3681;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3680;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3683;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,879,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3687;
			Match(SEMICOLON);
			State = 3693;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// For the last field a single token of lookahead is enough, so the cheaper LA(1) mask
			// test replaces AdaptivePredict.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 3689;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3688;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field08.Add(_localctx._stringWithSemicolon);
					}
					State = 3691;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 3695;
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
	/// Parses a header record: an optional letter, then fourteen SEMICOLON matches splitting it
	/// into fifteen fields. Fields 02 and 03 are string runs and field 04 is digits or spaces.
	/// Fields 05–14 use AdaptivePredict to find their end, and field 15 uses the LA(1) mask test.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is complex as it contains multiple alternatives. This is appropriate and inherent to the grammar")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This method has many dependencies as it contains many alternatives, which is appropriate and inherent to the grammar")]
	[RuleVersion(0)]
	public V5_HeaderRecordContext v5_HeaderRecord() {
		V5_HeaderRecordContext _localctx = new V5_HeaderRecordContext(Context, State);
		EnterRule(_localctx, 86, RULE_v5_HeaderRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 3698;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LETTER) {
				{
				State = 3697;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3700;
			Match(SEMICOLON);
			State = 3706;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 02 and 03 use the same 122 mask, so token type 2 ends either one. Since a
			// SEMICOLON must follow, such a token leads to an error.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3702;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3701;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					State = 3704;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3708;
			Match(SEMICOLON);
			State = 3714;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3710;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3709;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					State = 3712;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3716;
			Match(SEMICOLON);
			State = 3722;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3718;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3717;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					State = 3720;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3724;
			Match(SEMICOLON);
			State = 3730;
			ErrorHandler.Sync(this);
			// Each predicted field uses a pair of decisions, odd for entry and even for
			// continuation: 891/890 here, up to 909/908 for field 14. Reordering fields means the
			// pairs must still match the ATN.
			_alt = Interpreter.AdaptivePredict(TokenStream,891,Context);
			if (_alt==1) {
				{
				State = 3726;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3725;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3728;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,890,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3732;
			Match(SEMICOLON);
			State = 3738;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,893,Context);
			if (_alt==1) {
				{
				State = 3734;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3733;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3736;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,892,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3740;
			Match(SEMICOLON);
			State = 3746;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,895,Context);
			if (_alt==1) {
				{
				State = 3742;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3741;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3744;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,894,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3748;
			Match(SEMICOLON);
			State = 3754;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,897,Context);
			if (_alt==1) {
				{
				State = 3750;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3749;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field08.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3752;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,896,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3756;
			Match(SEMICOLON);
			State = 3762;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,899,Context);
			if (_alt==1) {
				{
				State = 3758;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3757;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field09.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3760;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,898,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3764;
			Match(SEMICOLON);
			State = 3770;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,901,Context);
			if (_alt==1) {
				{
				State = 3766;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3765;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field10.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3768;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,900,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3772;
			Match(SEMICOLON);
			State = 3778;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,903,Context);
			if (_alt==1) {
				{
				State = 3774;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3773;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field11.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3776;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,902,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3780;
			Match(SEMICOLON);
			State = 3786;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,905,Context);
			if (_alt==1) {
				{
				State = 3782;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3781;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field12.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3784;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,904,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3788;
			Match(SEMICOLON);
			State = 3794;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,907,Context);
			if (_alt==1) {
				{
				State = 3790;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3789;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field13.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3792;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,906,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3796;
			Match(SEMICOLON);
			State = 3802;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,909,Context);
			if (_alt==1) {
				{
				State = 3798;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3797;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field14.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3800;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,908,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 3804;
			Match(SEMICOLON);
			State = 3810;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 15 accepts the same six token types as the other stringWithSemicolon fields.
			// An empty field is allowed, and compileUnit then starts at the current token.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 3806;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 3805;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field15.Add(_localctx._stringWithSemicolon);
					}
					State = 3808;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 3812;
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
}
