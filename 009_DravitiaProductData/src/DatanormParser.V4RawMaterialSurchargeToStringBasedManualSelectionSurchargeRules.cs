/*
 * Recognizes three fixed-layout surcharge record shapes as methods of the parser. Each method
 * walks its fields left to right, matching token type 2 between fields and adding each field's
 * items to a numbered list (_field01, _field02, ...) on the context object it returns. A field is
 * either absent or one or more items of one kind: an optional leading letter (token 5), then runs
 * of @string (types 1, 3, 4, 5, 6), digitorspace (types 1 or 4) or stringWithSemicolon. One token
 * of lookahead decides most branches, but stringWithSemicolon fields before a separator use full
 * adaptive prediction. Every record ends by calling compileUnit, and recognition errors are
 * reported and recovered in place, so a context is always returned.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses an eleven-field record: optional letter, two string fields, one digitorspace field,
	/// two string fields, then five digitorspace fields, with ten type-2 separators between them.
	/// An absent field adds nothing to its list.
	/// </summary>
	[RuleVersion(0)]
	public V4_RawMaterialSurchargeRecordContext v4_RawMaterialSurchargeRecord() {
		// The context is built from the current parent Context and State, so the resulting tree
		// links it under whichever rule invoked this one.
		V4_RawMaterialSurchargeRecordContext _localctx = new V4_RawMaterialSurchargeRecordContext(Context, State);
		// Pushes the context with rule index 36; the ExitRule in the finally block must pop it.
		EnterRule(_localctx, 36, RULE_v4_RawMaterialSurchargeRecord);
		int _la;
		try {
			// The rule has a single alternative, so no prediction is needed at its top level.
			EnterOuterAlt(_localctx, 1);
			{
			// State records the grammar position for error messages and recovery, and Sync gives
			// the error strategy a chance to handle a stray token before the next decision.
			State = 1665;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The letter is optional and only token type 5 starts it; any other token skips
			// straight to the first separator.
			if (_la==5) {
				{
				State = 1664;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1667;
			// The separator is required even when the field before it is empty, so a blank field02
			// shows up as two adjacent type-2 tokens.
			Match(2);
			State = 1673;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// 122 is binary 1111010, so bits 1, 3, 4, 5 and 6 are set and only those token types
			// start a string. The ~0x3f test first rejects types outside 0 to 63, including EOF
			// (-1); without it, C# would mask the shift count, and a type of 65 would test bit 1.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1669;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The if has already seen a valid start token, so the do-while takes at least one
				// string and stops at the first token outside the mask; type 2 is not in it, so
				// the next separator ends the run.
				do {
					{
					{
					State = 1668;
					// _string is overwritten on every pass and keeps only the last item, while
					// _field02 keeps all of them in input order.
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1671;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1675;
			Match(2);
			State = 1681;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1677;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1676;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1679;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1683;
			Match(2);
			State = 1689;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// A digitorspace run starts only on token type 1 or 4 and, like the string runs, stops
			// at the type-2 separator.
			if (_la==1 || _la==4) {
				{
				State = 1685;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1684;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 1687;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1691;
			Match(2);
			State = 1697;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 05 and 06 use the same string start set as field02.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1693;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1692;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1695;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1699;
			Match(2);
			State = 1705;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1701;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1700;
					_localctx._string = @string();
					_localctx._field06.Add(_localctx._string);
					}
					}
					State = 1703;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1707;
			Match(2);
			State = 1713;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 07 through 11 all have the same shape: an optional run of digitorspace items,
			// each field closed by a separator except the last.
			if (_la==1 || _la==4) {
				{
				State = 1709;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1708;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 1711;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1715;
			Match(2);
			State = 1721;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1717;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1716;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1719;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1723;
			Match(2);
			State = 1729;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1725;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1724;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 1727;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1731;
			Match(2);
			State = 1737;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1733;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1732;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 1735;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1739;
			Match(2);
			State = 1745;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// No separator follows field11, so its run ends at the first token that is neither 1
			// nor 4, and that token is left for compileUnit.
			if (_la==1 || _la==4) {
				{
				State = 1741;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1740;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 1743;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1747;
			// compileUnit is invoked while this record's context is current, so its subtree
			// becomes a child of the record.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Storing the exception on the context lets callers tell a partially parsed record
			// from a complete one.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Recover consumes tokens until it reaches a point where parsing can resume, so the
			// caller continues after the damaged record.
			ErrorHandler.Recover(this, re);
		}
		finally {
			// Runs on every exit path, keeping the rule stack balanced for the caller.
			ExitRule();
		}
		// Returned even after an error, possibly with only the fields read before the failure
		// filled in.
		return _localctx;
	}

	/// <summary>
	/// Parses an eight-field record: optional letter, two string fields, a digitorspace field, a
	/// string field, a stringWithSemicolon field and two digitorspace fields, with seven separators
	/// between them.
	/// </summary>
	[RuleVersion(0)]
	public V4_SpecialSurchargeRecordContext v4_SpecialSurchargeRecord() {
		V4_SpecialSurchargeRecordContext _localctx = new V4_SpecialSurchargeRecordContext(Context, State);
		EnterRule(_localctx, 38, RULE_v4_SpecialSurchargeRecord);
		int _la;
		try {
			// _alt holds the alternative chosen by adaptive prediction for the stringWithSemicolon
			// loop.
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 1750;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 1749;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1752;
			Match(2);
			State = 1758;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1754;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1753;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1756;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1760;
			Match(2);
			State = 1766;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1762;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1761;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1764;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1768;
			Match(2);
			State = 1774;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1770;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1769;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 1772;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1776;
			Match(2);
			State = 1782;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1778;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1777;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1780;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1784;
			Match(2);
			State = 1790;
			ErrorHandler.Sync(this);
			// stringWithSemicolon can start with token type 2 (the 126 mask in the third rule has
			// bits 1 to 6 set), so one token cannot tell whether a type-2 token ends field06 or
			// belongs to it. Decision 413 looks further ahead; a result of 1 enters the field, and
			// any other result leaves field06 empty.
			switch ( Interpreter.AdaptivePredict(TokenStream,413,Context) ) {
			case 1:
				{
				State = 1786;
				ErrorHandler.Sync(this);
				_alt = 1;
				// _alt starts at 1 because decision 413 has already predicted the first item.
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1785;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						// A prediction other than 1 that keeps the loop running lands here, and
						// the catch block handles it like any other recognition error.
						throw new NoViableAltException(this);
					}
					State = 1788;
					ErrorHandler.Sync(this);
					// Decision 412 re-predicts after each item: 1 repeats, while 2 or
					// INVALID_ALT_NUMBER ends the loop.
					_alt = Interpreter.AdaptivePredict(TokenStream,412,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1792;
			// Prediction must stop before the type-2 token the grammar reserves here, or this
			// Match fails.
			Match(2);
			State = 1798;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1794;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1793;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 1796;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1800;
			// Field08 is the last field; after it the record goes straight to compileUnit.
			Match(2);
			State = 1806;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1802;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1801;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1804;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1808;
			// compileUnit runs as a child of this record, as in the rule above.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Same error handling as the first rule: the exception is recorded, reported and
			// recovered from, and the context is still returned.
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Parses an eleven-field record: optional letter, two string fields, a digitorspace field, a
	/// string field, a digitorspace field, a stringWithSemicolon field, two digitorspace fields, a
	/// stringWithSemicolon field and a final stringWithSemicolon field, with ten separators.
	/// </summary>
	[RuleVersion(0)]
	public V4_StringBasedManualSelectionSurchargeRecordContext v4_StringBasedManualSelectionSurchargeRecord() {
		V4_StringBasedManualSelectionSurchargeRecordContext _localctx = new V4_StringBasedManualSelectionSurchargeRecordContext(Context, State);
		EnterRule(_localctx, 40, RULE_v4_StringBasedManualSelectionSurchargeRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 1811;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// As in the other rules, only token type 5 starts the optional letter.
			if (_la==5) {
				{
				State = 1810;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1813;
			Match(2);
			State = 1819;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1815;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1814;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 1817;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1821;
			Match(2);
			State = 1827;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1823;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1822;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 1825;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1829;
			Match(2);
			State = 1835;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field04 accepts only digitorspace tokens (types 1 or 4); a string-only token such as
			// type 3 here fails at the following Match.
			if (_la==1 || _la==4) {
				{
				State = 1831;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1830;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 1833;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1837;
			Match(2);
			State = 1843;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1839;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1838;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 1841;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1845;
			Match(2);
			State = 1851;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1847;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1846;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					}
					State = 1849;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1853;
			Match(2);
			State = 1859;
			ErrorHandler.Sync(this);
			// Decisions 430 and 429 play the same roles for field07 as 413 and 412 play for
			// field06 in the rule above, because a type-2 token may be either data or the
			// separator.
			switch ( Interpreter.AdaptivePredict(TokenStream,430,Context) ) {
			case 1:
				{
				State = 1855;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1854;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1857;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,429,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1861;
			Match(2);
			State = 1867;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1863;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1862;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 1865;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1869;
			Match(2);
			State = 1875;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1871;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1870;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 1873;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1877;
			Match(2);
			State = 1883;
			ErrorHandler.Sync(this);
			// Field10 uses decisions 436 and 435 in the same way, since another separator follows
			// it.
			switch ( Interpreter.AdaptivePredict(TokenStream,436,Context) ) {
			case 1:
				{
				State = 1879;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1878;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field10.Add(_localctx._stringWithSemicolon);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1881;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,435,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1885;
			Match(2);
			State = 1891;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// 126 is binary 1111110, so token types 1 to 6 are accepted, including type 2. No
			// separator follows field11, so one token of lookahead is enough, and any type-2
			// tokens become part of the field. The run ends at type 0, a type above 6, or EOF.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 1887;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 1886;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field11.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 1889;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 1893;
			// compileUnit starts at the first token that field11 did not take.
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
		// As with the other rules, callers should check the context's exception before trusting
		// the field lists.
		return _localctx;
	}
}
