/*
 * Parses two semicolon-separated record layouts into parse-tree contexts: v5_BaufServiceRecord
 * reads 26 fields and v5_ControlRecord reads 9, and each field is a run of zero or more sub-rule
 * matches collected into that context's _field01, _field02 and later lists. Both methods follow
 * the same path: enter the rule, read an optional leading letter, then alternate between reading a
 * field and matching the SEMICOLON that ends it, and finally call compileUnit. They share the
 * parser's TokenStream, Context, State and ErrorHandler, so each call consumes tokens from where
 * the previous rule stopped. Recognition errors are caught, reported and recovered from inside
 * each method, and the method still returns its context.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

#pragma warning disable 0162, 0219, 1591, SA1518, SA1129

public partial class DatanormParser : Parser {

	[RuleVersion(0)]
	public V5_BaufServiceRecordContext v5_BaufServiceRecord() {
		// The new context is parented to the current Context and records the invoking State, which
		// places it under whichever rule called this one.
		V5_BaufServiceRecordContext _localctx = new V5_BaufServiceRecordContext(Context, State);
		// EnterRule must run before any token is consumed so that the rule stack and the context's
		// start token are set; the matching ExitRule is in the finally block.
		EnterRule(_localctx, 62, RULE_v5_BaufServiceRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// State is set before each step so that any error reported or recovered from refers to
			// the current position inside the rule; every State assignment below serves this
			// purpose.
			State = 2646;
			// Sync lets the error strategy inspect the upcoming token before an optional or
			// repeating part, and it may report or skip tokens there.
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field01 is read at most once, through an if rather than a loop, so its list holds
			// zero or one letter.
			if (_la==LETTER) {
				{
				State = 2645;
				_localctx._letter = letter();
				// _letter keeps the latest match while _field01 accumulates them. _string,
				// _digitorspace and _stringWithSemicolon are paired with lists the same way below,
				// so each single-value member ends up holding only the last element of the last
				// field of its kind.
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2648;
			// The separator is matched even when the field before it is empty, so an empty field
			// still costs one SEMICOLON.
			Match(SEMICOLON);
			State = 2654;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This is a set test on the lookahead token type. The first part rejects any type of
			// 64 or more, and the second checks that type's bit in the mask 122. For example, type
			// 5 gives 1L<<5 = 32 and 32 & 122 = 32, so the field is read; type 2 gives 4 & 122 =
			// 0, so the field stays empty and control goes straight to the next SEMICOLON match.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2650;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// A do-while is used because the if above has already confirmed a valid start
				// token; the loop keeps adding @string matches until the lookahead falls outside
				// the same mask.
				do {
					{
					State = 2649;
					// The @ prefix is needed because string is a C# keyword.
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					State = 2652;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2656;
			Match(SEMICOLON);
			State = 2662;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// _field03 has the same @string shape as _field02; fields 02 to 04, 08, 10, 11 and 18
			// are all read this way.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2658;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2657;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					State = 2660;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2664;
			Match(SEMICOLON);
			State = 2670;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2666;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2665;
					_localctx._string = @string();
					_localctx._field04.Add(_localctx._string);
					}
					State = 2668;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2672;
			Match(SEMICOLON);
			State = 2678;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Numeric-style fields use a plain two-token check instead of a mask: the field is
			// entered only when the next token is DIGIT or SPACE.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2674;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2673;
					// Each digitorspace call becomes one list entry. For example, input tokens
					// DIGIT, SPACE, DIGIT followed by SEMICOLON leave three entries in _field05,
					// and the loop stops at the separator.
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					State = 2676;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2680;
			Match(SEMICOLON);
			State = 2686;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 05 to 07, 09, 12 to 17, 19 to 21 and 26 share this DIGIT/SPACE form.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2682;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2681;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					State = 2684;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2688;
			Match(SEMICOLON);
			State = 2694;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2690;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2689;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					State = 2692;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2696;
			Match(SEMICOLON);
			State = 2702;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2698;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2697;
					_localctx._string = @string();
					_localctx._field08.Add(_localctx._string);
					}
					State = 2700;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2704;
			Match(SEMICOLON);
			State = 2710;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2706;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2705;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					State = 2708;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2712;
			Match(SEMICOLON);
			State = 2718;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2714;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2713;
					_localctx._string = @string();
					_localctx._field10.Add(_localctx._string);
					}
					State = 2716;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2720;
			Match(SEMICOLON);
			State = 2726;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2722;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2721;
					_localctx._string = @string();
					_localctx._field11.Add(_localctx._string);
					}
					State = 2724;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2728;
			Match(SEMICOLON);
			State = 2734;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2730;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2729;
					_localctx._digitorspace = digitorspace();
					_localctx._field12.Add(_localctx._digitorspace);
					}
					State = 2732;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2736;
			Match(SEMICOLON);
			State = 2742;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2738;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2737;
					_localctx._digitorspace = digitorspace();
					_localctx._field13.Add(_localctx._digitorspace);
					}
					State = 2740;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2744;
			Match(SEMICOLON);
			State = 2750;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2746;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2745;
					_localctx._digitorspace = digitorspace();
					_localctx._field14.Add(_localctx._digitorspace);
					}
					State = 2748;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2752;
			Match(SEMICOLON);
			State = 2758;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2754;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2753;
					_localctx._digitorspace = digitorspace();
					_localctx._field15.Add(_localctx._digitorspace);
					}
					State = 2756;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2760;
			Match(SEMICOLON);
			State = 2766;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2762;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2761;
					_localctx._digitorspace = digitorspace();
					_localctx._field16.Add(_localctx._digitorspace);
					}
					State = 2764;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2768;
			Match(SEMICOLON);
			State = 2774;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2770;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2769;
					_localctx._digitorspace = digitorspace();
					_localctx._field17.Add(_localctx._digitorspace);
					}
					State = 2772;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2776;
			Match(SEMICOLON);
			State = 2782;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// _field18 is the last @string field. After field21, the remaining middle fields
			// switch to stringWithSemicolon.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2778;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2777;
					_localctx._string = @string();
					_localctx._field18.Add(_localctx._string);
					}
					State = 2780;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2784;
			Match(SEMICOLON);
			State = 2790;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2786;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2785;
					_localctx._digitorspace = digitorspace();
					_localctx._field19.Add(_localctx._digitorspace);
					}
					State = 2788;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2792;
			Match(SEMICOLON);
			State = 2798;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2794;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2793;
					_localctx._digitorspace = digitorspace();
					_localctx._field20.Add(_localctx._digitorspace);
					}
					State = 2796;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2800;
			Match(SEMICOLON);
			State = 2806;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2802;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2801;
					_localctx._digitorspace = digitorspace();
					_localctx._field21.Add(_localctx._digitorspace);
					}
					State = 2804;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2808;
			Match(SEMICOLON);
			State = 2814;
			ErrorHandler.Sync(this);
			// For stringWithSemicolon fields the entry decision uses AdaptivePredict, which may
			// look past the next token. A result of 1 means the field has content; any other
			// result leaves _field22 empty and goes on to the separator.
			switch ( Interpreter.AdaptivePredict(TokenStream,665,Context) ) {
			case 1:
				{
				State = 2810;
				ErrorHandler.Sync(this);
				// _alt starts at 1 because the prediction above has already chosen to read at
				// least one element.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2809;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field22.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						// A prediction other than 1, 2 or INVALID_ALT_NUMBER keeps the loop
						// running and lands here; the resulting NoViableAltException is handled by
						// the catch below.
						throw new NoViableAltException(this);
					}
					State = 2812;
					ErrorHandler.Sync(this);
					// After each element a second decision predicts whether another follows. A
					// result of 1 continues the field, while 2 or INVALID_ALT_NUMBER ends it, and
					// the SEMICOLON match that follows then decides whether the input is
					// acceptable.
					_alt = Interpreter.AdaptivePredict(TokenStream,664,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2816;
			Match(SEMICOLON);
			State = 2822;
			ErrorHandler.Sync(this);
			// Field23 repeats the field22 pattern with its own entry and loop decisions.
			switch ( Interpreter.AdaptivePredict(TokenStream,667,Context) ) {
			case 1:
				{
				State = 2818;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2817;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field23.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2820;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,666,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2824;
			Match(SEMICOLON);
			State = 2830;
			ErrorHandler.Sync(this);
			// Field24 uses the same predicted loop, collecting into _field24.
			switch ( Interpreter.AdaptivePredict(TokenStream,669,Context) ) {
			case 1:
				{
				State = 2826;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2825;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field24.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2828;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,668,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2832;
			Match(SEMICOLON);
			State = 2838;
			ErrorHandler.Sync(this);
			// Field25 is the last stringWithSemicolon field of this record and is still followed
			// by a separator.
			switch ( Interpreter.AdaptivePredict(TokenStream,671,Context) ) {
			case 1:
				{
				State = 2834;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2833;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field25.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2836;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,670,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2840;
			Match(SEMICOLON);
			State = 2846;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The final field, _field26, is again an optional DIGIT/SPACE run, but no SEMICOLON
			// follows it.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2842;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 2841;
					_localctx._digitorspace = digitorspace();
					_localctx._field26.Add(_localctx._digitorspace);
					}
					State = 2844;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2848;
			// compileUnit is invoked with this record's context as its parent, so the tokens it
			// consumes count as part of this record.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Storing the exception on the context lets callers see that the record is incomplete;
			// lists for fields not yet reached stay empty.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Recover skips input so that the enclosing rule can continue, instead of the
			// exception propagating out of this method.
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs on success and on failure, restoring Context to the caller's context
			// so that later rules attach to the right parent.
			ExitRule();
		}
		// The context is returned even after an error, so a non-null result alone does not show
		// that the record parsed without problems.
		return _localctx;
	}

	/// <summary>
	/// Reads one control record: an optional letter, then eight fields made only of
	/// stringWithSemicolon matches. Exactly eight SEMICOLON tokens separate the nine fields, and
	/// compileUnit follows the last one.
	/// </summary>
	[RuleVersion(0)]
	public V5_ControlRecordContext v5_ControlRecord() {
		V5_ControlRecordContext _localctx = new V5_ControlRecordContext(Context, State);
		// The rule index passed here differs from the service record's, so the rule stack and
		// error messages name this rule.
		EnterRule(_localctx, 64, RULE_v5_ControlRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2851;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This is the same optional single letter as the service record's first field, giving
			// _field01 zero or one entry.
			if (_la==LETTER) {
				{
				State = 2850;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2853;
			Match(SEMICOLON);
			State = 2859;
			ErrorHandler.Sync(this);
			// Fields 02 to 08 use AdaptivePredict for both entry and repetition, in the same way
			// as fields 22 to 25 of the service record.
			switch ( Interpreter.AdaptivePredict(TokenStream,676,Context) ) {
			case 1:
				{
				State = 2855;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2854;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field02.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2857;
					ErrorHandler.Sync(this);
					// A prediction of 2 ends _field02, and the SEMICOLON match that follows must
					// then succeed.
					_alt = Interpreter.AdaptivePredict(TokenStream,675,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2861;
			Match(SEMICOLON);
			State = 2867;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,678,Context) ) {
			case 1:
				{
				State = 2863;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2862;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2865;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,677,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2869;
			Match(SEMICOLON);
			State = 2875;
			ErrorHandler.Sync(this);
			// _field04 follows the same predicted pattern, with its own pair of decisions.
			switch ( Interpreter.AdaptivePredict(TokenStream,680,Context) ) {
			case 1:
				{
				State = 2871;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2870;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field04.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2873;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,679,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2877;
			Match(SEMICOLON);
			State = 2883;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,682,Context) ) {
			case 1:
				{
				State = 2879;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2878;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2881;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,681,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2885;
			Match(SEMICOLON);
			State = 2891;
			ErrorHandler.Sync(this);
			// _field06 is read the same way; each of these fields has separate decision numbers,
			// so their predictions are tracked independently.
			switch ( Interpreter.AdaptivePredict(TokenStream,684,Context) ) {
			case 1:
				{
				State = 2887;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2886;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2889;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,683,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2893;
			Match(SEMICOLON);
			State = 2899;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,686,Context) ) {
			case 1:
				{
				State = 2895;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2894;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2897;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,685,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2901;
			Match(SEMICOLON);
			State = 2907;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,688,Context) ) {
			case 1:
				{
				State = 2903;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 2902;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field08.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2905;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,687,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2909;
			Match(SEMICOLON);
			State = 2915;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Unlike the earlier stringWithSemicolon fields, the last field is decided by one
			// token of lookahead against mask 126. That mask admits every type that 122 admits
			// plus type 2, because 126 - 122 = 4 = 1L<<2.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 2911;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The loop adds one stringWithSemicolon match per pass until the lookahead type
				// falls outside mask 126.
				do {
					{
					State = 2910;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field09.Add(_localctx._stringWithSemicolon);
					}
					State = 2913;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 2917;
			// compileUnit follows the ninth field directly, with no separator between them.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Handling matches v5_BaufServiceRecord: the error is kept on the context, reported,
			// and then recovered from.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule restores the caller's Context whether or not parsing succeeded.
			ExitRule();
		}
		// As with the service record, callers should check the exception member before trusting
		// the field lists.
		return _localctx;
	}
}
