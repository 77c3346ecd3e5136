using DFA = Antlr4.Runtime.Dfa.DFA;

using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

public partial class DatanormParser : Parser {

	[RuleVersion(0)]
	public V5_Din4000ServiceRecordContext v5_Din4000ServiceRecord() {
		// The context takes the caller's current State as its invoking state and is returned even
		// when parsing fails.
		V5_Din4000ServiceRecordContext _localctx = new V5_Din4000ServiceRecordContext(Context, State);
		EnterRule(_localctx, 78, RULE_v5_Din4000ServiceRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			// State records the ATN state before each decision so that error reporting and
			// recovery know the parser's position. Sync lets the error strategy resynchronise on
			// an unexpected token before the lookahead is read.
			State = 3358;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 01 is at most one letter, so _field01 holds zero or one entry.
			if (_la==LETTER) {
				{
				State = 3357;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			// Every separator is matched unconditionally, so a record must carry all of them even
			// when fields are empty. Here that means 27 semicolons, one after each of fields 01 to
			// 27, with field 28 last and unterminated. An empty field leaves its list with zero
			// entries.
			State = 3360;
			Match(SEMICOLON);
			State = 3366;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This test is a 64-bit token set. (_la & ~0x3f) == 0 admits only token types 0 to 63,
			// so 1L << _la cannot wrap; C# masks a long shift count to six bits, so 1L << 65 would
			// equal 1L << 1. EOF (-1) fails the check. 122 is binary 1111010, so token types 1, 3,
			// 4, 5 and 6 can start or continue the field.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3362;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3361;
					// _localctx._string keeps only the most recent element, while _field02 keeps
					// all of them in input order. The same pairing holds for _digitorspace and
					// _stringWithSemicolon in every field below.
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 3364;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3368;
			Match(SEMICOLON);
			State = 3374;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 03 and 04 use the same token set as field 02, each element being appended to
			// its own list.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3370;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3369;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 3372;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3376;
			Match(SEMICOLON);
			State = 3382;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3378;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3377;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 3380;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3384;
			Match(SEMICOLON);
			State = 3390;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// A numeric field accepts any run of DIGIT and SPACE tokens, so blank-padded or
			// all-space values parse. An absent value leaves _field05 empty.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3386;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3385;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 3388;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3392;
			Match(SEMICOLON);
			State = 3398;
			ErrorHandler.Sync(this);
			// Fields 06, 07 and 09 to 27 use AdaptivePredict instead of a one-token test, so more
			// lookahead than the next token decides whether the field is present. Any result other
			// than 1 leaves the field's list empty and goes straight to the separator.
			switch ( Interpreter.AdaptivePredict(TokenStream,809,Context) ) {
			case 1:
				{
				State = 3394;
				ErrorHandler.Sync(this);
				// _alt starts at 1, so the first element is always parsed once the field is
				// predicted present. After that the loop ends on alternative 2 or
				// INVALID_ALT_NUMBER. Any other value except 1 throws NoViableAltException.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3393;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3396;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,808,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3400;
			Match(SEMICOLON);
			State = 3406;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,811,Context) ) {
			case 1:
				{
				State = 3402;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3401;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3404;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,810,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3408;
			Match(SEMICOLON);
			State = 3414;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 08 follows the same DIGIT/SPACE rule as field 05.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3410;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3409;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 3412;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3416;
			Match(SEMICOLON);
			State = 3422;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,815,Context) ) {
			case 1:
				{
				State = 3418;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3417;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field09.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3420;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,814,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3424;
			Match(SEMICOLON);
			State = 3430;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,817,Context) ) {
			case 1:
				{
				State = 3426;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3425;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field10.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3428;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,816,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3432;
			Match(SEMICOLON);
			State = 3438;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,819,Context) ) {
			case 1:
				{
				State = 3434;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3433;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field11.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3436;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,818,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3440;
			Match(SEMICOLON);
			State = 3446;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,821,Context) ) {
			case 1:
				{
				State = 3442;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3441;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field12.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3444;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,820,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3448;
			Match(SEMICOLON);
			State = 3454;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,823,Context) ) {
			case 1:
				{
				State = 3450;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3449;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field13.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3452;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,822,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3456;
			Match(SEMICOLON);
			State = 3462;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,825,Context) ) {
			case 1:
				{
				State = 3458;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3457;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field14.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3460;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,824,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3464;
			Match(SEMICOLON);
			State = 3470;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,827,Context) ) {
			case 1:
				{
				State = 3466;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3465;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field15.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3468;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,826,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3472;
			Match(SEMICOLON);
			State = 3478;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,829,Context) ) {
			case 1:
				{
				State = 3474;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3473;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field16.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3476;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,828,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3480;
			Match(SEMICOLON);
			State = 3486;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,831,Context) ) {
			case 1:
				{
				State = 3482;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3481;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field17.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3484;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,830,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3488;
			Match(SEMICOLON);
			State = 3494;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,833,Context) ) {
			case 1:
				{
				State = 3490;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3489;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field18.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3492;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,832,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3496;
			Match(SEMICOLON);
			State = 3502;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,835,Context) ) {
			case 1:
				{
				State = 3498;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3497;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field19.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3500;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,834,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3504;
			Match(SEMICOLON);
			State = 3510;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,837,Context) ) {
			case 1:
				{
				State = 3506;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3505;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field20.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3508;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,836,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3512;
			Match(SEMICOLON);
			State = 3518;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,839,Context) ) {
			case 1:
				{
				State = 3514;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3513;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field21.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3516;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,838,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3520;
			Match(SEMICOLON);
			State = 3526;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,841,Context) ) {
			case 1:
				{
				State = 3522;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3521;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field22.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3524;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,840,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3528;
			Match(SEMICOLON);
			State = 3534;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,843,Context) ) {
			case 1:
				{
				State = 3530;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3529;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field23.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3532;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,842,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3536;
			Match(SEMICOLON);
			State = 3542;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,845,Context) ) {
			case 1:
				{
				State = 3538;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3537;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field24.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3540;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,844,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3544;
			Match(SEMICOLON);
			State = 3550;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,847,Context) ) {
			case 1:
				{
				State = 3546;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3545;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field25.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3548;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,846,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3552;
			Match(SEMICOLON);
			State = 3558;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,849,Context) ) {
			case 1:
				{
				State = 3554;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3553;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field26.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3556;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,848,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3560;
			Match(SEMICOLON);
			State = 3566;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,851,Context) ) {
			case 1:
				{
				State = 3562;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3561;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field27.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3564;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,850,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3568;
			Match(SEMICOLON);
			State = 3574;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The mask 126 (binary 1111110) admits token types 1 to 6, which is the set used for
			// fields 02 to 04 plus type 2. Unlike the earlier stringWithSemicolon fields, this one
			// loops on a one-token test and no Match(SEMICOLON) follows it. It therefore takes
			// every following token in the set before compileUnit.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 3570;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3569;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field28.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 3572;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			// compileUnit is parsed inside this rule's try block, so a RecognitionException that
			// reaches here from it is recorded on this record's context.
			State = 3576;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// A syntax error does not propagate out of this method. It is stored on the context,
			// reported and recovered from, and the partly filled context is still returned.
			// Callers must check exception to tell a complete record from a recovered one.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs on every path, including after recovery, so the parser's context stack
			// stays balanced for the next rule.
			ExitRule();
		}
		return _localctx;
	}

	[RuleVersion(0)]
	public V5_DiscountGroupRecordContext v5_DiscountGroupRecord() {
		V5_DiscountGroupRecordContext _localctx = new V5_DiscountGroupRecordContext(Context, State);
		EnterRule(_localctx, 80, RULE_v5_DiscountGroupRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 3579;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LETTER) {
				{
				State = 3578;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3581;
			Match(SEMICOLON);
			State = 3587;
			ErrorHandler.Sync(this);
			// Field 02 is decided by full adaptive prediction. Any result other than alternative 1
			// leaves _field02 empty.
			switch ( Interpreter.AdaptivePredict(TokenStream,856,Context) ) {
			case 1:
				{
				State = 3583;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 3582;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field02.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3585;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,855,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3589;
			Match(SEMICOLON);
			State = 3595;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 03 and 04 accept only DIGIT and SPACE tokens. Either may be empty, but both
			// following separators are still required.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3591;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3590;
					_localctx._digitorspace = digitorspace();
					_localctx._field03.Add(_localctx._digitorspace);
					}
					}
					State = 3593;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3597;
			Match(SEMICOLON);
			State = 3603;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 3599;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3598;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 3601;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 3605;
			Match(SEMICOLON);
			State = 3611;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This uses the same 126 mask as the last service field, so token types 1 to 6 are
			// admitted. The field is read greedily up to the first token outside that set, and no
			// separator follows it.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 3607;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3606;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field05.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 3609;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 3613;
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
