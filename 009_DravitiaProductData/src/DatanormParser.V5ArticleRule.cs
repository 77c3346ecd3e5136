using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {

	[RuleVersion(0)]
	public V5_ArticleRecordContext v5_ArticleRecord() {
		V5_ArticleRecordContext _localctx = new V5_ArticleRecordContext(Context, State);
		// 60 is this rule's index. It must equal RULE_v5_ArticleRecord's slot in the rule table,
		// or error messages and the invocation stack name the wrong rule.
		EnterRule(_localctx, 60, RULE_v5_ArticleRecord);
		int _la;
		int _alt;
		try {
			// The rule has a single alternative, so alt 1 is recorded on the context.
			EnterOuterAlt(_localctx, 1);
			{
			State = 2417;
			// State is set before Sync so the error strategy works out the expected tokens for
			// this exact ATN position.
			ErrorHandler.Sync(this);
			// Lookahead is read after Sync because Sync may drop tokens during recovery, so a
			// value read earlier could be stale.
			_la = TokenStream.LA(1);
			// At most one letter is taken, so _field01 ends up empty or with exactly one entry.
			if (_la==LETTER) {
				{
				State = 2416;
				// _letter keeps only the latest match, so the list is the value to read. The same
				// holds for _string, _stringWithSemicolon and _digitorspace below.
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 2419;
			// Every field, even an empty one, is closed by exactly one SEMICOLON. A missing or
			// extra separator either raises an error here or shifts every later field by one.
			Match(SEMICOLON);
			State = 2425;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This is a bitset test on token types 0 to 63. EOF (-1) and any type of 64 or more
			// fail the first clause, so the shift never wraps. 122 is 2+8+16+32+64, which sets
			// bits 1, 3, 4, 5 and 6. Any other token, SEMICOLON included, leaves _field02 empty.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2421;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// A do/while is used because the guard already saw a valid first token. One field
				// may span several string contexts in input order, and consumers join them to get
				// the text.
				do {
					{
					{
					State = 2420;
					// The @ prefix is needed because string is a C# keyword.
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 2423;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2427;
			Match(SEMICOLON);
			State = 2433;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 2429;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2428;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 2431;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 2435;
			Match(SEMICOLON);
			State = 2441;
			ErrorHandler.Sync(this);
			// Whether this field has content is decided by full ATN prediction (decision 572),
			// which may look past the next token. Case 1 parses at least one piece. Any other
			// result skips the field and leaves _field04 empty.
			switch ( Interpreter.AdaptivePredict(TokenStream,572,Context) ) {
			case 1:
				{
				State = 2437;
				ErrorHandler.Sync(this);
				// Forcing _alt to 1 makes the first pass parse one piece without predicting again.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2436;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field04.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// This is reached only when the loop prediction returns an alternative
						// other than 1, 2 or INVALID_ALT_NUMBER.
						throw new NoViableAltException(this);
					}
					State = 2439;
					ErrorHandler.Sync(this);
					// Decision 571 is predicted again after every piece, and 2 or
					// INVALID_ALT_NUMBER ends the field. Entry and loop decisions come in such
					// pairs (572/571, 574/573 and so on) and must match the serialized ATN's
					// decision numbers.
					_alt = Interpreter.AdaptivePredict(TokenStream,571,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2443;
			Match(SEMICOLON);
			State = 2449;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,574,Context) ) {
			case 1:
				{
				State = 2445;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2444;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2447;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,573,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2451;
			Match(SEMICOLON);
			State = 2457;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,576,Context) ) {
			case 1:
				{
				State = 2453;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2452;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2455;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,575,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2459;
			Match(SEMICOLON);
			State = 2465;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Numeric fields start only on DIGIT or SPACE. Anything else leaves _field07 empty and
			// must then be the SEMICOLON matched below.
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2461;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The run stops at the first token that is neither DIGIT nor SPACE, and that token
				// is not consumed here.
				do {
					{
					{
					State = 2460;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 2463;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2467;
			Match(SEMICOLON);
			State = 2473;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2469;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2468;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 2471;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2475;
			Match(SEMICOLON);
			State = 2481;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2477;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2476;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 2479;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2483;
			Match(SEMICOLON);
			State = 2489;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,584,Context) ) {
			case 1:
				{
				State = 2485;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2484;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field10.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2487;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,583,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2491;
			Match(SEMICOLON);
			State = 2497;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,586,Context) ) {
			case 1:
				{
				State = 2493;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2492;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field11.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2495;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,585,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2499;
			Match(SEMICOLON);
			State = 2505;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,588,Context) ) {
			case 1:
				{
				State = 2501;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2500;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field12.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2503;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,587,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2507;
			Match(SEMICOLON);
			State = 2513;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,590,Context) ) {
			case 1:
				{
				State = 2509;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2508;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field13.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2511;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,589,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2515;
			Match(SEMICOLON);
			State = 2521;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,592,Context) ) {
			case 1:
				{
				State = 2517;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2516;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field14.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2519;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,591,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2523;
			Match(SEMICOLON);
			State = 2529;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,594,Context) ) {
			case 1:
				{
				State = 2525;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2524;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field15.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2527;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,593,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2531;
			Match(SEMICOLON);
			State = 2537;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,596,Context) ) {
			case 1:
				{
				State = 2533;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2532;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field16.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2535;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,595,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2539;
			Match(SEMICOLON);
			State = 2545;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,598,Context) ) {
			case 1:
				{
				State = 2541;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2540;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field17.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2543;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,597,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2547;
			Match(SEMICOLON);
			State = 2553;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,600,Context) ) {
			case 1:
				{
				State = 2549;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2548;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field18.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2551;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,599,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2555;
			Match(SEMICOLON);
			State = 2561;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2557;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2556;
					_localctx._digitorspace = digitorspace();
					_localctx._field19.Add(_localctx._digitorspace);
					}
					}
					State = 2559;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2563;
			Match(SEMICOLON);
			State = 2569;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,604,Context) ) {
			case 1:
				{
				State = 2565;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2564;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field20.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2567;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,603,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2571;
			Match(SEMICOLON);
			State = 2577;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2573;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2572;
					_localctx._digitorspace = digitorspace();
					_localctx._field21.Add(_localctx._digitorspace);
					}
					}
					State = 2575;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2579;
			Match(SEMICOLON);
			State = 2585;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,608,Context) ) {
			case 1:
				{
				State = 2581;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2580;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field22.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2583;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,607,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2587;
			Match(SEMICOLON);
			State = 2593;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2589;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2588;
					_localctx._digitorspace = digitorspace();
					_localctx._field23.Add(_localctx._digitorspace);
					}
					}
					State = 2591;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2595;
			Match(SEMICOLON);
			State = 2601;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,612,Context) ) {
			case 1:
				{
				State = 2597;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2596;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field24.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2599;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,611,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2603;
			Match(SEMICOLON);
			State = 2609;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2605;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2604;
					_localctx._digitorspace = digitorspace();
					_localctx._field25.Add(_localctx._digitorspace);
					}
					}
					State = 2607;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2611;
			Match(SEMICOLON);
			State = 2617;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2613;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2612;
					_localctx._digitorspace = digitorspace();
					_localctx._field26.Add(_localctx._digitorspace);
					}
					}
					State = 2615;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2619;
			Match(SEMICOLON);
			State = 2625;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,618,Context) ) {
			case 1:
				{
				State = 2621;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2620;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field27.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2623;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,617,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2627;
			Match(SEMICOLON);
			State = 2633;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,620,Context) ) {
			case 1:
				{
				State = 2629;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 2628;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field28.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 2631;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,619,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 2635;
			Match(SEMICOLON);
			State = 2641;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIGIT || _la==SPACE) {
				{
				State = 2637;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 2636;
					_localctx._digitorspace = digitorspace();
					_localctx._field29.Add(_localctx._digitorspace);
					}
					}
					State = 2639;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==DIGIT || _la==SPACE );
				}
			}

			State = 2643;
			// Field 29 has no closing SEMICOLON, so the record ends with whatever compileUnit
			// accepts.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The context is returned even after a failure. Fields after the failing point get no
			// entries from this call, so callers must check exception before relying on the lists.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Recover discards tokens to resynchronise, so parsing can go on after this record.
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs on both paths, which keeps EnterRule and ExitRule paired.
			ExitRule();
		}
		return _localctx;
	}
}
