using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

using Antlr4.Runtime.Misc;
using IToken = Antlr4.Runtime.IToken;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses a scaled prices surcharge record: an optional letter, then ten SEMICOLON-led fields
	/// mixing string, digit-or-space and stringWithSemicolon lists. Any of these fields may be
	/// empty.
	/// </summary>
	[RuleVersion(0)]
	public V4_StringBasedScaledPricesSurchargeRecordContext v4_StringBasedScaledPricesSurchargeRecord() {
		V4_StringBasedScaledPricesSurchargeRecordContext _localctx = new V4_StringBasedScaledPricesSurchargeRecordContext(Context, State);
		// Rule index 42 must match the slot of RULE_v4_StringBasedScaledPricesSurchargeRecord;
		// ExitRule in the finally block always balances this call.
		EnterRule(_localctx, 42, RULE_v4_StringBasedScaledPricesSurchargeRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 1896;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 1895;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1898;
			// The mask tests below use raw token type numbers, not these named constants. A change
			// in token numbering must be reflected in the masks as well.
			Match(SEMICOLON);
			State = 1904;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Mask 122 (binary 1111010) admits types 1, 3, 4, 5 and 6 as the start of a string
			// item. The first clause rejects EOF and any type above 63.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1900;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1899;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1902;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1906;
			Match(SEMICOLON);
			State = 1912;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1908;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1907;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1910;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1914;
			Match(SEMICOLON);
			State = 1920;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// If the next token is neither DIGIT nor SPACE, field04 stays empty and the SEMICOLON
			// match follows directly.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 1916;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1915;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 1918;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 1922;
			Match(SEMICOLON);
			State = 1928;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1924;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1923;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1926;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1930;
			Match(SEMICOLON);
			State = 1936;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 1932;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1931;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 1934;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 1938;
			Match(SEMICOLON);
			State = 1944;
			ErrorHandler.Sync(this);
			// Decision 451 chooses between entering and skipping field07. A stringWithSemicolon
			// item may begin with the separator's type, so this cannot be settled from one token.
			// Inside the loop, decision 450 yields 2 to stop.
			_alt = Interpreter.AdaptivePredict(TokenStream,451,Context);
			if (_alt==1) {
				{
				State = 1940;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1939;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1942;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,450,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 1946;
			Match(SEMICOLON);
			State = 1952;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 1948;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1947;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1950;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 1954;
			Match(SEMICOLON);
			State = 1960;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 1956;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1955;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 1958;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 1962;
			Match(SEMICOLON);
			State = 1968;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,457,Context);
			if (_alt==1) {
				{
				State = 1964;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1963;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field10.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1966;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,456,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 1970;
			Match(SEMICOLON);
			State = 1976;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This is the last field before compileUnit. Mask 126 (types 1 to 6) also admits type
			// 2, so the loop keeps consuming while such tokens follow, and field11 takes the rest
			// of the record.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 1972;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1971;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field11.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 1974;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 1978;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The context keeps whatever fields were filled before the error. The exception is
			// stored so callers can tell a partial record from a complete one.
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
	/// Parses a text record: an optional letter and nine fields. Unlike the others, fields 05 and
	/// 08 are not optional.
	/// </summary>
	[RuleVersion(0)]
	public V4_TextRecordContext v4_TextRecord() {
		V4_TextRecordContext _localctx = new V4_TextRecordContext(Context, State);
		EnterRule(_localctx, 44, RULE_v4_TextRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 1981;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 1980;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1983;
			Match(SEMICOLON);
			State = 1989;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1985;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1984;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1987;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1991;
			Match(SEMICOLON);
			State = 1997;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1993;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1992;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1995;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1999;
			Match(SEMICOLON);
			State = 2005;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2001;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2000;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 2003;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2007;
			Match(SEMICOLON);
			State = 2009;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// No guard precedes this loop, so at least one digitorspace is always parsed. An empty
			// field05 (two separators in a row) is reported as an error instead of giving an empty
			// list.
			do {
				{
				{
				State = 2008;
				_localctx._digitorspace = digitorspace();
				_localctx._field05.Add(_localctx._digitorspace);
				}
				}
				State = 2011;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( _la==DIGIT || _la==SPACE );
			State = 2013;
			Match(SEMICOLON);
			State = 2019;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2015;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2014;
					_localctx._string = @string();
					_localctx._field06.Add(_localctx._string);
					}
					}
					State = 2017;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2021;
			Match(SEMICOLON);
			State = 2027;
			ErrorHandler.Sync(this);
			// Decisions 471 and 470 bound field07 with longer lookahead, because its items may
			// start with the separator's type.
			_alt = Interpreter.AdaptivePredict(TokenStream,471,Context);
			if (_alt==1) {
				{
				State = 2023;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2022;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2025;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,470,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
			}

			State = 2029;
			Match(SEMICOLON);
			State = 2031;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Like field05, field08 requires at least one DIGIT or SPACE token.
			do {
				{
				{
				State = 2030;
				_localctx._digitorspace = digitorspace();
				_localctx._field08.Add(_localctx._digitorspace);
				}
				}
				State = 2033;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( _la==DIGIT || _la==SPACE );
			State = 2035;
			Match(SEMICOLON);
			State = 2041;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2037;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2036;
					_localctx._string = @string();
					_localctx._field09.Add(_localctx._string);
					}
					}
					State = 2039;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2043;
			Match(SEMICOLON);
			State = 2049;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// In the final field, mask 126 admits type 2 as well, so field10 runs up to the first
			// token outside types 1 to 6.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 2045;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2044;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field10.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 2047;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 2051;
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
	/// Parses a validity date service record: an optional letter, then three SEMICOLON-led fields.
	/// The last is a possibly empty digit-or-space run followed directly by compileUnit.
	/// </summary>
	[RuleVersion(0)]
	public V4_ValidityDateServiceRecordContext v4_ValidityDateServiceRecord() {
		V4_ValidityDateServiceRecordContext _localctx = new V4_ValidityDateServiceRecordContext(Context, State);
		EnterRule(_localctx, 46, RULE_v4_ValidityDateServiceRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2054;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 2053;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2056;
			Match(SEMICOLON);
			State = 2062;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2058;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2057;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2060;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2064;
			Match(SEMICOLON);
			State = 2070;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2066;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2065;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2068;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2072;
			Match(SEMICOLON);
			State = 2078;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// If neither DIGIT nor SPACE is next, field04 is left empty and compileUnit is entered
			// at once.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2074;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2073;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 2076;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2080;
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
	/// Parses a VAT service record with the same field layout as the validity date rule, but with
	/// its own rule index 48 and ATN states. The two bodies must not share state numbers.
	/// </summary>
	[RuleVersion(0)]
	public V4_VatServiceRecordContext v4_VatServiceRecord() {
		V4_VatServiceRecordContext _localctx = new V4_VatServiceRecordContext(Context, State);
		EnterRule(_localctx, 48, RULE_v4_VatServiceRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2083;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 2082;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2085;
			Match(SEMICOLON);
			State = 2091;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2087;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2086;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2089;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2093;
			Match(SEMICOLON);
			State = 2099;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2095;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2094;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2097;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2101;
			Match(SEMICOLON);
			State = 2107;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2103;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2102;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 2105;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2109;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Recovery skips ahead and the partial context is still returned; callers must check
			// exception before using field04.
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}
}
