/*
 * Parses four kinds of record, each a fixed sequence of fields separated by token type 2, with one
 * method per record kind. Each method creates a context, enters its rule, and reads an optional
 * leading letter. It then parses the fields in order: each field is a run of string, digitorspace
 * or stringWithSemicolon subrules collected into that field's list, and Match(2) consumes the
 * separator before each field. Any run may be empty, and one token of lookahead picks whether to
 * enter or continue it; stringWithSemicolon runs that are followed by a separator use adaptive
 * prediction instead. Each method ends with compileUnit, and on a RecognitionException it stores
 * the exception on the context, reports and recovers, and still returns the context.
 */
#pragma warning disable 0162
#pragma warning disable 1591

using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

using IToken = Antlr4.Runtime.IToken;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Record layout: an optional letter, three string fields, then three digitorspace fields, with
	/// one type-2 separator in front of each of the six fields. Rule index 50 is passed to
	/// EnterRule. The ExitRule call in finally is its matching exit, even when parsing fails.
	/// </summary>
	[RuleVersion(0)]
	public V4_WorkServiceRecordContext v4_WorkServiceRecord() {
		V4_WorkServiceRecordContext _localctx = new V4_WorkServiceRecordContext(Context, State);
		EnterRule(_localctx, 50, RULE_v4_WorkServiceRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// State is set to the ATN state number before each step because the error handler
			// reads it to build messages and choose recovery.
			State = 2112;
			// Sync lets the error strategy resynchronise before the lookahead decision that
			// follows.
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The letter is parsed only when the next token has type 5; otherwise field01 stays an
			// empty list.
			if (_la==5) {
				{
				State = 2111;
				// _letter keeps the latest letter, and field01 keeps every one parsed, which here
				// is at most one.
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2114;
			Match(2);
			State = 2120;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This is a set-membership test on the token type. The first clause keeps _la in 0..63
			// so the shift is valid, and mask 122 has bits 1, 3, 4, 5 and 6 set. For example, _la
			// = 3 gives 8 & 122 = 8 and is accepted, while _la = 2 gives 4 & 122 = 0 and is
			// rejected, so the separator ends the run.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2116;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The guarding if plus this do-while means zero or more strings. The loop runs
				// while the lookahead stays in the same set.
				do {
					{
					{
					State = 2115;
					_localctx._string = @string();
					// _string is overwritten on each pass, so only field02 holds the whole run.
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2118;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2122;
			Match(2);
			State = 2128;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2124;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2123;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2126;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2130;
			Match(2);
			State = 2136;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2132;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2131;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 2134;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2138;
			Match(2);
			State = 2144;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// A digitorspace run starts and continues only on token types 1 or 4. Any other token,
			// including the separator, leaves field05 empty.
			if (_la==1 || _la==4) {
				{
				State = 2140;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2139;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 2142;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2146;
			Match(2);
			State = 2152;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2148;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2147;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 2150;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2154;
			Match(2);
			State = 2160;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2156;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2155;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 2158;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2162;
			// The rule finishes by invoking compileUnit after the last field. No separator is
			// matched after field07.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is kept on the context so callers can tell the record did not parse
			// cleanly. Recover then skips tokens so parsing can continue.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		// The context is returned even after an error. Field lists then hold only what was parsed
		// before the failure.
		return _localctx;
	}

	/// <summary>
	/// Same layout and lookahead tests as the previous record (optional letter, three string
	/// fields, three digitorspace fields), under rule index 52.
	/// </summary>
	[RuleVersion(0)]
	public V5_ArbaServiceRecordContext v5_ArbaServiceRecord() {
		V5_ArbaServiceRecordContext _localctx = new V5_ArbaServiceRecordContext(Context, State);
		EnterRule(_localctx, 52, RULE_v5_ArbaServiceRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2165;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// As before, type 5 selects the optional letter, and field01 otherwise stays empty.
			if (_la==5) {
				{
				State = 2164;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2167;
			Match(2);
			State = 2173;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2169;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2168;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2171;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2175;
			Match(2);
			State = 2181;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2177;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2176;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2179;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2183;
			Match(2);
			State = 2189;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2185;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2184;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 2187;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2191;
			Match(2);
			State = 2197;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Token types 1 or 4 open the field05 digitorspace run; anything else leaves it empty.
			if (_la==1 || _la==4) {
				{
				State = 2193;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2192;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 2195;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2199;
			Match(2);
			State = 2205;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2201;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2200;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 2203;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2207;
			Match(2);
			State = 2213;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2209;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2208;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 2211;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2215;
			// The rule ends through compileUnit, directly after field07.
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
	/// Extends the previous layout with a seventh separator and a trailing field08 of
	/// stringWithSemicolon items, under rule index 54.
	/// </summary>
	[RuleVersion(0)]
	public V5_ArbsServiceRecordContext v5_ArbsServiceRecord() {
		V5_ArbsServiceRecordContext _localctx = new V5_ArbsServiceRecordContext(Context, State);
		EnterRule(_localctx, 54, RULE_v5_ArbsServiceRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2218;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 2217;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2220;
			Match(2);
			State = 2226;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2222;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2221;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2224;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2228;
			Match(2);
			State = 2234;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2230;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2229;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2232;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2236;
			Match(2);
			State = 2242;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2238;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2237;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					}
					State = 2240;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2244;
			Match(2);
			State = 2250;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2246;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2245;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 2248;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2252;
			Match(2);
			State = 2258;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2254;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2253;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 2256;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2260;
			Match(2);
			State = 2266;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2262;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2261;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 2264;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2268;
			// This seventh separator comes before the extra field08.
			Match(2);
			State = 2274;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Mask 126 is mask 122 plus bit 2, so token types 1 to 6 are accepted, including the
			// separator type 2. For example, _la = 2 gives 4 & 126 = 4, which continues the run. A
			// plain one-token test is enough here because no Match(2) follows this field, only
			// compileUnit.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 2270;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2269;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					// Each stringWithSemicolon item is appended to field08, and
					// _stringWithSemicolon keeps only the last.
					_localctx._field08.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 2272;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 2276;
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
	/// Record of an optional letter and seven fields, each preceded by a separator. The fields are,
	/// in order: string, stringWithSemicolon, digitorspace, digitorspace, string,
	/// stringWithSemicolon and digitorspace. Rule index 56.
	/// </summary>
	[RuleVersion(0)]
	public V5_ArticlePartlist123SetRecordContext v5_ArticlePartlist123SetRecord() {
		V5_ArticlePartlist123SetRecordContext _localctx = new V5_ArticlePartlist123SetRecordContext(Context, State);
		EnterRule(_localctx, 56, RULE_v5_ArticlePartlist123SetRecord);
		int _la;
		try {
			// _alt holds the alternative chosen by adaptive prediction for the two
			// stringWithSemicolon fields.
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 2279;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 2278;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2281;
			Match(2);
			State = 2287;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2283;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2282;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2285;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2289;
			Match(2);
			State = 2295;
			ErrorHandler.Sync(this);
			// Token type 2 can both begin a stringWithSemicolon and be the separator that follows,
			// so one token of lookahead cannot decide. Decision 536 uses wider prediction instead.
			// Only a result of 1 enters field03; any other result leaves it empty and goes
			// straight to the separator.
			switch ( Interpreter.AdaptivePredict(TokenStream,536,Context) ) {
			case 1:
				{
				State = 2291;
				ErrorHandler.Sync(this);
				// _alt starts at 1 so the first item is always parsed, because the decision above
				// already chose to enter the run.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2290;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// NoViableAltException is a RecognitionException, so it reaches the catch
						// block below.
						throw new NoViableAltException(this);
					}
					State = 2293;
					ErrorHandler.Sync(this);
					// After each item, decision 535 predicts whether another item follows (1) or
					// the run ends (2). The loop also stops on INVALID_ALT_NUMBER.
					_alt = Interpreter.AdaptivePredict(TokenStream,535,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2297;
			// This separator must follow the field03 run; if prediction stopped the run early, the
			// separator is matched here.
			Match(2);
			State = 2303;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2299;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2298;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 2301;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2305;
			Match(2);
			State = 2311;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 2307;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2306;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 2309;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2313;
			Match(2);
			State = 2319;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// field06 uses the same mask-122 test as field02, so a separator cannot start or
			// extend it.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2315;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2314;
					_localctx._string = @string();
					_localctx._field06.Add(_localctx._string);
					}
					}
					State = 2317;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2321;
			Match(2);
			State = 2327;
			ErrorHandler.Sync(this);
			// field07 has the same ambiguity as field03 and is settled the same way with decisions
			// 544 and 543. A result other than 1 leaves field07 empty.
			switch ( Interpreter.AdaptivePredict(TokenStream,544,Context) ) {
			case 1:
				{
				State = 2323;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2322;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2325;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,543,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2329;
			Match(2);
			State = 2335;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The last field is a digitorspace run on token types 1 or 4; it may be empty.
			if (_la==1 || _la==4) {
				{
				State = 2331;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2330;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 2333;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 2337;
			// compileUnit follows field08 directly, with no separator matched after it.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			// The error is reported first, and Recover then consumes input to get back in step.
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		// The context carries the field lists parsed so far, plus the exception if one was raised.
		return _localctx;
	}
}
