#pragma warning disable 1591
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses one customs-tariff service record: an optional letter, then fields split by four
	/// SEMICOLON tokens, ending in compileUnit. Every field after the letter may be empty, and each
	/// _fieldNN list keeps its items in input order.
	/// </summary>
	[RuleVersion(0)]
	public V5_CustomsTariffServiceRecordContext v5_CustomsTariffServiceRecord() {
		V5_CustomsTariffServiceRecordContext _localctx = new V5_CustomsTariffServiceRecordContext(Context, State);
		// 66 is this rule's index and has to agree with RULE_v5_CustomsTariffServiceRecord and the
		// ATN, or prediction and error reports point at the wrong rule.
		EnterRule(_localctx, 66, RULE_v5_CustomsTariffServiceRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2920;
			// Sync before each decision lets the error strategy skip stray tokens before the next
			// lookahead is read.
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// At most one letter is taken. Without it _field01 stays empty and parsing goes on at
			// the separator.
			if (_la==LETTER) {
				{
				State = 2919;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2922;
			Match(SEMICOLON);
			State = 2928;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The test (_la & ~0x3f) == 0 keeps the shift inside a 64-bit mask, so only token
			// types 0 to 63 can pass. 122 has bits 1, 3, 4, 5 and 6 set, so just those token types
			// start a string field.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2924;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The if guards entry, so the do-while only runs with at least one string ahead. A
				// blank field leaves _field02 empty instead of failing.
				do {
					{
					{
					State = 2923;
					// _string holds only the last item parsed. Read _field02 for the whole field.
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2926;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2930;
			Match(SEMICOLON);
			State = 2936;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2932;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2931;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2934;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2938;
			Match(SEMICOLON);
			State = 2944;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2940;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2939;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 2942;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2946;
			Match(SEMICOLON);
			State = 2952;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// 126 is 122 plus bit 2, so this field also starts on token type 2, which the string
			// fields reject.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 2948;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2947;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field05.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 2950;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			// Every record ends in compileUnit, so no trailing separator is matched after the last
			// field.
			State = 2954;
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
	/// Parses one GGVS dangerous-goods service record: an optional letter, then thirteen fields
	/// with a SEMICOLON after each of the first twelve, and compileUnit at the end. String fields,
	/// stringWithSemicolon fields and digit-or-space fields keep to the order shown.
	/// </summary>
	[RuleVersion(0)]
	public V5_DangerousGgvsServiceRecordContext v5_DangerousGgvsServiceRecord() {
		V5_DangerousGgvsServiceRecordContext _localctx = new V5_DangerousGgvsServiceRecordContext(Context, State);
		// 68 must match RULE_v5_DangerousGgvsServiceRecord.
		EnterRule(_localctx, 68, RULE_v5_DangerousGgvsServiceRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2957;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LETTER) {
				{
				State = 2956;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2959;
			Match(SEMICOLON);
			State = 2965;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2961;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2960;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2963;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2967;
			Match(SEMICOLON);
			State = 2973;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2969;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2968;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2971;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2975;
			Match(SEMICOLON);
			State = 2981;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2977;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2976;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 2979;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2983;
			Match(SEMICOLON);
			State = 2989;
			ErrorHandler.Sync(this);
			// This field is not decided by a one-token mask. The ATN prediction for decision 708
			// reads further ahead to tell whether the field is present at all. Decision numbers
			// are fixed by the ATN and must not be renumbered on their own.
			switch ( Interpreter.AdaptivePredict(TokenStream,708,Context) ) {
			case 1:
				{
				State = 2985;
				ErrorHandler.Sync(this);
				_alt = 1;
				// _alt starts at 1 because the entry prediction has already chosen at least one
				// item. Decision 707 then chooses between another item (1) and leaving the loop
				// (2).
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2984;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// NoViableAltException derives from RecognitionException and is handled by
						// the catch below, so it does not leave the method.
						throw new NoViableAltException(this);
					}
					State = 2987;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,707,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2991;
			Match(SEMICOLON);
			State = 2997;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,710,Context) ) {
			case 1:
				{
				State = 2993;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2992;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2995;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,709,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2999;
			Match(SEMICOLON);
			State = 3005;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,712,Context) ) {
			case 1:
				{
				State = 3001;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3000;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3003;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,711,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3007;
			Match(SEMICOLON);
			State = 3013;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,714,Context) ) {
			case 1:
				{
				State = 3009;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3008;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field08.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3011;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,713,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3015;
			Match(SEMICOLON);
			State = 3021;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Digit-or-space fields accept only DIGIT and SPACE tokens. Any other token ends the
			// field, and the next Match(SEMICOLON) then reports it.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3017;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3016;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 3019;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3023;
			Match(SEMICOLON);
			State = 3029;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3025;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3024;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 3027;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3031;
			Match(SEMICOLON);
			State = 3037;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,720,Context) ) {
			case 1:
				{
				State = 3033;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3032;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field11.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3035;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,719,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3039;
			Match(SEMICOLON);
			State = 3045;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3041;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3040;
					_localctx._digitorspace = digitorspace();
					_localctx._field12.Add(_localctx._digitorspace);
					}
					}
					State = 3043;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3047;
			Match(SEMICOLON);
			State = 3053;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The last field uses the mask with bit 2, like the last field of the customs-tariff
			// record, and no separator follows it.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 3049;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3048;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field13.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 3051;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 3055;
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
	/// Parses one VBF dangerous-goods service record: an optional letter, then eleven fields with a
	/// SEMICOLON after each of the first ten, and compileUnit at the end. Fields 05, 07 and 08 are
	/// predicted adaptively, while 06 and 09 to 11 take digits and spaces only.
	/// </summary>
	[RuleVersion(0)]
	public V5_DangerousVbfServiceRecordContext v5_DangerousVbfServiceRecord() {
		V5_DangerousVbfServiceRecordContext _localctx = new V5_DangerousVbfServiceRecordContext(Context, State);
		// 70 must match RULE_v5_DangerousVbfServiceRecord.
		EnterRule(_localctx, 70, RULE_v5_DangerousVbfServiceRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 3058;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LETTER) {
				{
				State = 3057;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3060;
			Match(SEMICOLON);
			State = 3066;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3062;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3061;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 3064;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3068;
			Match(SEMICOLON);
			State = 3074;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3070;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3069;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 3072;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3076;
			Match(SEMICOLON);
			State = 3082;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3078;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3077;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 3080;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3084;
			Match(SEMICOLON);
			State = 3090;
			ErrorHandler.Sync(this);
			// Decisions 733 and 732 pair up here the same way 708 and 707 do in the GGVS record:
			// the first decides whether the field is present, the second whether it continues.
			switch ( Interpreter.AdaptivePredict(TokenStream,733,Context) ) {
			case 1:
				{
				State = 3086;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3085;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3088;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,732,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3092;
			Match(SEMICOLON);
			State = 3098;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3094;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3093;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 3096;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3100;
			Match(SEMICOLON);
			State = 3106;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,737,Context) ) {
			case 1:
				{
				State = 3102;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3101;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3104;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,736,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3108;
			Match(SEMICOLON);
			State = 3114;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,739,Context) ) {
			case 1:
				{
				State = 3110;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3109;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field08.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3112;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,738,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3116;
			Match(SEMICOLON);
			State = 3122;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3118;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3117;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 3120;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3124;
			Match(SEMICOLON);
			State = 3130;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3126;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3125;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 3128;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3132;
			Match(SEMICOLON);
			State = 3138;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3134;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3133;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 3136;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			// Unlike the other records, this one ends on a digit-or-space field, so _field11 can
			// be empty right before compileUnit.
			State = 3140;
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
