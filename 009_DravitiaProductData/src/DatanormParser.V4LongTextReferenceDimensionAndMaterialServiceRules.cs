using System;
using System.Runtime.CompilerServices;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	[RuleVersion(0)]
	public V4_LongTextReferenceDimensionRecordContext v4_LongTextReferenceDimensionRecord() {
		V4_LongTextReferenceDimensionRecordContext _localctx = new V4_LongTextReferenceDimensionRecordContext(Context, State);
		// EnterRule makes _localctx the current Context. The matching ExitRule in the finally
		// block must run on every path, or the context stack stays pushed.
		EnterRule(_localctx, 22, RULE_v4_LongTextReferenceDimensionRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// State values are ATN state numbers that the error strategy reads when it reports and
			// recovers. They must agree with the parser's ATN, so they are not free to renumber.
			State = 974;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This is a single-token lookahead. The leading letter is parsed only when the next
			// token has type 5; with any other type, _field01 stays empty and parsing goes
			// straight to the first Match(2).
			if (_la==5) {
				{
				State = 973;
				_localctx._letter = letter();
				// _letter is overwritten by each match, so it keeps only the latest one. _field01
				// keeps every match in input order.
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 976;
			Match(2);
			State = 982;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This tests the token against the set 122 = 0b1111010, which holds types 1, 3, 4, 5
			// and 6. The (_la & ~0x3f) == 0 guard keeps the shift count in 0..63. C# masks a long
			// shift to six bits, so without the guard type 65 would test bit 1. EOF (-1) also
			// fails the guard.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 978;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// A do-while inside an if turns a one-or-more loop into an optional one, so the
				// field holds zero or more strings. Two adjacent separators give an empty
				// _field02, not an error.
				do {
					{
					{
					State = 977;
					_localctx._string = @string();
					// Field lists only ever grow while this rule runs. A field is told apart from
					// its neighbours only by which list it lands in, not by _string.
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 980;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 984;
			Match(2);
			State = 990;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 986;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 985;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 988;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 992;
			Match(2);
			State = 998;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// digitorspace fields start only on token types 1 or 4. Any other token ends the field
			// with an empty list.
			if (_la==1 || _la==4) {
				{
				State = 994;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 993;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 996;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1000;
			Match(2);
			State = 1006;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1002;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1001;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1004;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1008;
			Match(2);
			State = 1014;
			ErrorHandler.Sync(this);
			// In the material-service record, stringWithSemicolon content can start with token
			// type 2 (set 126 below), which is the same type Match(2) consumes as the next
			// separator. One token of lookahead cannot tell content from separator here, so full
			// adaptive prediction on decision 221 decides.
			switch ( Interpreter.AdaptivePredict(TokenStream,221,Context) ) {
			// Any prediction other than 1 skips the field and leaves _field06 empty.
			case 1:
				{
				State = 1010;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1009;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1012;
					ErrorHandler.Sync(this);
					// Decision 220 is re-evaluated after each item. Alt 2 or INVALID_ALT_NUMBER
					// ends the loop; any alt other than 1 or 2 loops back into the default case
					// and throws NoViableAltException.
					_alt = Interpreter.AdaptivePredict(TokenStream,220,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1016;
			Match(2);
			State = 1022;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1018;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1017;
					_localctx._string = @string();
					_localctx._field07.Add(_localctx._string);
					}
					}
					State = 1020;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1024;
			Match(2);
			State = 1030;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1026;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1025;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1028;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1032;
			Match(2);
			State = 1038;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1034;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1033;
					_localctx._string = @string();
					_localctx._field09.Add(_localctx._string);
					}
					}
					State = 1036;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1040;
			Match(2);
			State = 1046;
			ErrorHandler.Sync(this);
			// This field uses the same adaptive scheme as _field06, with decision 229 for entry
			// and 228 for continuation.
			switch ( Interpreter.AdaptivePredict(TokenStream,229,Context) ) {
			case 1:
				{
				State = 1042;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1041;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field10.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1044;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,228,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1048;
			Match(2);
			State = 1054;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1050;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1049;
					_localctx._string = @string();
					_localctx._field11.Add(_localctx._string);
					}
					}
					State = 1052;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1056;
			// compileUnit follows the last field with no Match(2) before it. Its context is stored
			// only as a child, not in any _field list.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// On a syntax error the exception is kept on the context, and the partly filled
			// context is still returned. Callers need to check exception before trusting the field
			// lists.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule also runs when an exception other than RecognitionException leaves the
			// method, so the Context stack stays balanced.
			ExitRule();
		}
		return _localctx;
	}

	[RuleVersion(0)]
	public V4_MaterialServiceRecordContext v4_MaterialServiceRecord() {
		V4_MaterialServiceRecordContext _localctx = new V4_MaterialServiceRecordContext(Context, State);
		EnterRule(_localctx, 24, RULE_v4_MaterialServiceRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1059;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 1058;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1061;
			Match(2);
			State = 1067;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1063;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1062;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1065;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1069;
			Match(2);
			State = 1075;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1071;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1070;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1073;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1077;
			Match(2);
			State = 1083;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1079;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1078;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 1081;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1085;
			Match(2);
			State = 1091;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1087;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1086;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 1089;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1093;
			Match(2);
			State = 1099;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1095;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1094;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 1097;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1101;
			Match(2);
			State = 1107;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1103;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1102;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 1105;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1109;
			Match(2);
			State = 1115;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1111;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1110;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1113;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1117;
			Match(2);
			State = 1123;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1119;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1118;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 1121;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1125;
			Match(2);
			State = 1131;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1127;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1126;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 1129;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1133;
			Match(2);
			State = 1139;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The set 126 = 0b1111110 covers types 1 to 6, which is the string set 122 plus type
			// 2. Because no separator follows this last field, plain lookahead is enough and the
			// loop may absorb type-2 tokens as content. Fields 06 and 10 of the long-text record
			// cannot do this.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 1135;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1134;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field11.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 1137;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 1141;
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
