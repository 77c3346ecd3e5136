#pragma warning disable 0162
#pragma warning disable 1591

using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses one record into eleven lists, _field01 to _field11, in fixed order. Field01 holds at
	/// most one letter. Fields 02, 03 and 05 hold string results, 04, 06 and 08 to 11 hold
	/// digitorspace results, and field 07 holds stringWithSemicolon results. Only the ten type 2
	/// separators are mandatory; every field after them may be empty.
	/// </summary>
	[RuleVersion(0)]
	public V4_QuantityBasedManualSelectionSurchargeRecordContext v4_QuantityBasedManualSelectionSurchargeRecord() {
		// The new context is built from the caller's Context and current State so it hangs in the
		// parse tree under its parent. EnterRule with rule index 30 makes it the current context
		// before any token is matched.
		V4_QuantityBasedManualSelectionSurchargeRecordContext _localctx = new V4_QuantityBasedManualSelectionSurchargeRecordContext(Context, State);
		EnterRule(_localctx, 30, RULE_v4_QuantityBasedManualSelectionSurchargeRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// State is set before each decision and match so that Sync, error reports and recovery
			// know the parser's position. These numbers must stay in step with the parser's ATN.
			State = 1418;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The letter is parsed only when the next token type is 5. Otherwise parsing goes
			// straight to the first separator, so _field01 ends up empty or with exactly one
			// entry.
			if (_la==5) {
				{
				State = 1417;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1420;
			// Match requires a type 2 token here. If the error strategy cannot match or repair it,
			// a RecognitionException ends the rule in the catch below, leaving the later fields
			// empty.
			Match(2);
			State = 1426;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The mask test accepts token types 1, 3, 4, 5 and 6. The first clause keeps _la
			// within 0 to 63, so the 64-bit shift is meaningful and EOF (-1) is rejected. The
			// value 122 has exactly those five bits set. For example, _la 3 gives 8 & 122 = 8, so
			// a string run starts. By contrast, _la 2 gives 4 & 122 = 0, so the field stays empty
			// and the separator is matched next.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1422;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The do-while body runs at least once because the guard has already seen a start
				// token. It keeps calling string while the next token stays in the same set, so a
				// present field is one or more string results. The run ends at the first type 2
				// token or any other token outside the set.
				do {
					{
					{
					State = 1421;
					// _string is overwritten on each pass and keeps only the last result, while
					// _field02 collects all of them in order.
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1424;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1428;
			Match(2);
			State = 1434;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1430;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1429;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1432;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1436;
			Match(2);
			State = 1442;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// A digit-or-space field starts only on token type 1 or 4, a subset of the string set.
			// A type 3, 5 or 6 token here is not consumed; it is left for the following Match(2)
			// to reject.
			if (_la==1 || _la==4) {
				{
				State = 1438;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1437;
					// _digitorspace, like _string, holds only the most recent result; the full run
					// is in _field04.
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 1440;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1444;
			Match(2);
			State = 1450;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1446;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1445;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1448;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1452;
			Match(2);
			State = 1458;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1454;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1453;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 1456;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1460;
			Match(2);
			State = 1466;
			ErrorHandler.Sync(this);
			// Whether field 07 is present is decided by AdaptivePredict at decision 333 rather
			// than by a single-token test. Only a prediction of 1 enters the loop; any other
			// result leaves _field07 empty and goes on to the separator.
			switch ( Interpreter.AdaptivePredict(TokenStream,333,Context) ) {
			case 1:
				{
				State = 1462;
				ErrorHandler.Sync(this);
				// _alt starts at 1 so the first stringWithSemicolon is parsed without predicting
				// again. After each one, decision 332 is consulted. The loop stops when it
				// predicts 2 or returns INVALID_ALT_NUMBER.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1461;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// A prediction other than 1, 2 or INVALID_ALT_NUMBER reaches this branch
						// and throws NoViableAltException. The catch below handles it like any
						// other recognition error.
						throw new NoViableAltException(this);
					}
					State = 1464;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,332,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1468;
			Match(2);
			State = 1474;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1470;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1469;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1472;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1476;
			Match(2);
			State = 1482;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1478;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1477;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 1480;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1484;
			Match(2);
			State = 1490;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1486;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1485;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 1488;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1492;
			Match(2);
			State = 1498;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1494;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1493;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 1496;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			// No separator follows field 11. The rule ends by calling compileUnit, whose result is
			// not stored on this context.
			State = 1500;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Storing the exception lets a caller tell a failed record from a complete one. Fields
			// parsed before the failure stay in their lists.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Recover may consume tokens to resynchronize, so the stream position after a failed
			// record need not be at a record boundary.
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule in finally runs on success and failure alike, so Context always returns to
			// the caller's context.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Same eleven-field layout and field types as the manual selection record rule. It differs
	/// only in its context type, rule index 32, its state numbers, and decisions 354 and 353 for
	/// field 07.
	/// </summary>
	[RuleVersion(0)]
	public V4_QuantityBasedScaledPricesSurchargeRecordContext v4_QuantityBasedScaledPricesSurchargeRecord() {
		V4_QuantityBasedScaledPricesSurchargeRecordContext _localctx = new V4_QuantityBasedScaledPricesSurchargeRecordContext(Context, State);
		EnterRule(_localctx, 32, RULE_v4_QuantityBasedScaledPricesSurchargeRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1503;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 1502;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1505;
			Match(2);
			State = 1511;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Same five-type mask as elsewhere. A type 2 token here leaves _field02 empty and
			// moves on to the separator.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1507;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1506;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1509;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1513;
			Match(2);
			State = 1519;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1515;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1514;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1517;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1521;
			Match(2);
			State = 1527;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The digit-or-space guard accepts only types 1 and 4, so this field can be skipped
			// while the next token is still a valid string start.
			if (_la==1 || _la==4) {
				{
				State = 1523;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1522;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 1525;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1529;
			Match(2);
			State = 1535;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1531;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1530;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1533;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1537;
			Match(2);
			State = 1543;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1539;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1538;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 1541;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1545;
			Match(2);
			State = 1551;
			ErrorHandler.Sync(this);
			// Decision 354 chooses whether field 07 is present. Any result other than 1 skips the
			// loop entirely.
			switch ( Interpreter.AdaptivePredict(TokenStream,354,Context) ) {
			case 1:
				{
				State = 1547;
				ErrorHandler.Sync(this);
				// The first pass is forced by _alt being 1. Decision 353 then decides each further
				// repetition.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1546;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// Reached only when decision 353 predicts something other than 1, 2 or
						// INVALID_ALT_NUMBER.
						throw new NoViableAltException(this);
					}
					State = 1549;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,353,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1553;
			Match(2);
			State = 1559;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1555;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1554;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1557;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1561;
			Match(2);
			State = 1567;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1563;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1562;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 1565;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1569;
			Match(2);
			State = 1575;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1571;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1570;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 1573;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1577;
			Match(2);
			State = 1583;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1579;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1578;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 1581;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1585;
			// As in the other rules, the record ends in compileUnit after the last field, with no
			// closing separator.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The partial context is still returned below, with the failure recorded on it.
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
	/// Ten fields instead of eleven, and no adaptive prediction, so only _la is declared. Fields
	/// 02, 03, 05 and 06 are string runs, while 04 and 07 to 10 are digit-or-space runs. Each field
	/// after the letter is guarded by a single-token test.
	/// </summary>
	[RuleVersion(0)]
	public V4_RawMaterialGermanySurchargeRecordContext v4_RawMaterialGermanySurchargeRecord() {
		V4_RawMaterialGermanySurchargeRecordContext _localctx = new V4_RawMaterialGermanySurchargeRecordContext(Context, State);
		// Rule index 34 identifies this rule to EnterRule and to error reporting.
		EnterRule(_localctx, 34, RULE_v4_RawMaterialGermanySurchargeRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1588;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 1587;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1590;
			Match(2);
			State = 1596;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1592;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1591;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1594;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1598;
			Match(2);
			State = 1604;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1600;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1599;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1602;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1606;
			Match(2);
			State = 1612;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1608;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1607;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 1610;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1614;
			Match(2);
			State = 1620;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1616;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1615;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1618;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1622;
			Match(2);
			State = 1628;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Here _field06 is a string field, unlike the two rules above, where field 06 takes
			// digitorspace. The guard is the same five-type mask.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1624;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1623;
					_localctx._string = @string();
					_localctx._field06.Add(_localctx._string);
					}
					}
					State = 1626;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1630;
			Match(2);
			State = 1636;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// From field 07 on, every field is a digit-or-space run started only by type 1 or 4. A
			// stray string token among them is left for the next Match(2) to reject.
			if (_la==1 || _la==4) {
				{
				State = 1632;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1631;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 1634;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1638;
			Match(2);
			State = 1644;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1640;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1639;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1642;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1646;
			Match(2);
			State = 1652;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1648;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1647;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 1650;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1654;
			Match(2);
			State = 1660;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1656;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1655;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 1658;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1662;
			// The record ends with compileUnit straight after field 10, so this rule matches nine
			// separators against the ten of the other two rules.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is kept on the context, and the fields parsed before it remain
			// available to the caller.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// The context is popped even when recovery has consumed tokens, keeping the parser's
			// rule stack balanced.
			ExitRule();
		}
		return _localctx;
	}
}
