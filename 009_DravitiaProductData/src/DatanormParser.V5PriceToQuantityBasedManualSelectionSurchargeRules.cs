// Generated from ..\DatanormV5.g4 by ANTLR 4.13.1

#pragma warning disable 1591
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses one record of thirteen fields in a fixed order, with a type-2 token between each pair
	/// of fields, then calls compileUnit. Each field's matches are appended to its own list on the
	/// returned context (_field01 to _field13), and an empty field leaves its list empty. On a
	/// RecognitionException the context is still returned, holding whatever fields were filled
	/// before the error.
	/// </summary>
	[RuleVersion(0)]
	public V5_PriceRecordContext v5_PriceRecord() {
		V5_PriceRecordContext _localctx = new V5_PriceRecordContext(Context, State);
		// 88 is this rule's index. EnterRule makes _localctx the current context and ExitRule in
		// the finally block undoes it, so the pairing holds even when a match throws.
		EnterRule(_localctx, 88, RULE_v5_PriceRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// Each State assignment records the current position in the grammar's state network.
			// The error handler reads it when reporting and recovering, so it has to be set before
			// the call or match it describes.
			State = 3815;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 1 is optional. A single letter is parsed only when the next token is type 5;
			// otherwise the parser goes straight to the type-2 match.
			if (_la==5) {
				{
				State = 3814;
				// _letter holds only the latest match; _field01 is what keeps it for callers.
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3817;
			// Match(2) consumes a token of type 2 or raises a RecognitionException, which is
			// caught below. This rule performs twelve such matches, one after each of fields 1 to
			// 12.
			Match(2);
			State = 3823;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This is a set test. The first clause rejects any type outside 0..63, including EOF
			// (-1), whose high bits are set. That matters because C# masks a long shift count to
			// six bits, so type 65 would otherwise test bit 1. 122 is binary 1111010, so types 1,
			// 3, 4, 5 and 6 pass: for type 4, 1L<<4 = 16 and 16 & 122 = 16. Type 2 is excluded, so
			// a string run stops at the next type-2 token, which the following Match consumes.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3819;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The if around the do-while gives zero-or-more. The if skips an empty field, and
				// the loop parses at least one string, then repeats while the next token passes
				// the same set test.
				do {
					{
					{
					State = 3818;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 3821;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3825;
			Match(2);
			State = 3831;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// A digit-or-space field starts only on token type 1 or 4. Any other token, for
			// example the next type-2 token, leaves _field03 empty.
			if (_la==1 || _la==4) {
				{
				State = 3827;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3826;
					// _digitorspace is shared by every digit-or-space field of this rule and ends
					// up pointing at the last one parsed anywhere in the record. Read the
					// per-field lists instead.
					_localctx._digitorspace = digitorspace();
					_localctx._field03.Add(_localctx._digitorspace);
					}
					}
					State = 3829;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3833;
			Match(2);
			State = 3839;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3835;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3834;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 3837;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3841;
			Match(2);
			State = 3847;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3843;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3842;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 3845;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3849;
			Match(2);
			State = 3855;
			ErrorHandler.Sync(this);
			// Entry into field 6 is decided by the adaptive predictor with decision 922, which may
			// look past the next token, rather than by a one-token set test. Prediction 1 enters
			// the loop; any other result skips it and leaves _field06 empty.
			switch ( Interpreter.AdaptivePredict(TokenStream,922,Context) ) {
			case 1:
				{
				State = 3851;
				ErrorHandler.Sync(this);
				_alt = 1;
				// _alt starts at 1, so the first stringWithSemicolon is parsed unconditionally.
				// After each one, decision 921 is predicted again, and the loop ends when the
				// prediction is 2 or INVALID_ALT_NUMBER.
				do {
					switch (_alt) {
					case 1:
						{
						State = 3850;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						// Only alternative 1 is handled inside the loop. Any other value reaching
						// this switch throws NoViableAltException, which the catch block reports
						// like any other recognition error.
						throw new NoViableAltException(this);
					}
					State = 3853;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,921,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			// The type-2 match runs whether or not field 6 had content, so an empty field still
			// needs its following type-2 token.
			State = 3857;
			Match(2);
			State = 3863;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 7 through 13 repeat the optional digit-or-space pattern. Each field follows
			// its own type-2 match and fills its own list.
			if (_la==1 || _la==4) {
				{
				State = 3859;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3858;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 3861;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3865;
			Match(2);
			State = 3871;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3867;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3866;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 3869;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3873;
			Match(2);
			State = 3879;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3875;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3874;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 3877;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3881;
			Match(2);
			State = 3887;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3883;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3882;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 3885;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3889;
			Match(2);
			State = 3895;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3891;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3890;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 3893;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3897;
			Match(2);
			State = 3903;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3899;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3898;
					_localctx._digitorspace = digitorspace();
					_localctx._field12.Add(_localctx._digitorspace);
					}
					}
					State = 3901;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3905;
			Match(2);
			State = 3911;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3907;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3906;
					_localctx._digitorspace = digitorspace();
					_localctx._field13.Add(_localctx._digitorspace);
					}
					}
					State = 3909;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3913;
			// No type-2 token is matched after field 13; compileUnit is parsed directly as the
			// record's last child.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is stored on the context, reported through the error handler, and then
			// recovered from so parsing can continue. The partly filled context is still returned
			// to the caller.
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
	/// Parses a four-field record: an optional letter, then three fields of stringWithSemicolon
	/// matches with a type-2 token between each pair, then compileUnit. Fields 2 and 3 use the
	/// adaptive predictor both to enter and to continue, while field 4 uses a one-token set test.
	/// Any of the last three fields may be empty, which leaves its list empty.
	/// </summary>
	[RuleVersion(0)]
	public V5_ProductGroupRecordContext v5_ProductGroupRecord() {
		V5_ProductGroupRecordContext _localctx = new V5_ProductGroupRecordContext(Context, State);
		EnterRule(_localctx, 90, RULE_v5_ProductGroupRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 3916;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 3915;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3918;
			Match(2);
			State = 3924;
			ErrorHandler.Sync(this);
			// Decision 939 chooses whether field 2 has any content, and decision 938 is re-run
			// after each match to choose another round or an exit. Field 3 uses decisions 941 and
			// 940 in the same way.
			switch ( Interpreter.AdaptivePredict(TokenStream,939,Context) ) {
			case 1:
				{
				State = 3920;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3919;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field02.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3922;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,938,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3926;
			Match(2);
			State = 3932;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,941,Context) ) {
			case 1:
				{
				State = 3928;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3927;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3930;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,940,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3934;
			Match(2);
			State = 3940;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// 126 is binary 1111110, so types 1 through 6 start field 4: for type 2, 1L<<2 = 4 and
			// 4 & 126 = 4. Unlike the 122 set, this one includes type 2, so type-2 tokens after
			// the third type-2 match are taken into _field04 rather than ending the field.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 3936;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The loop keeps adding stringWithSemicolon matches to _field04 as long as the
				// next token is in the 126 set, so the field ends only at a token outside types 1
				// to 6.
				do {
					{
					{
					State = 3935;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field04.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 3938;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 3942;
			// compileUnit follows field 4 directly, with no type-2 match in between.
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
	/// Parses a sixteen-field record: an optional letter, then fifteen type-2 matches between
	/// fields, then compileUnit. Fields 2, 3, 5 and 9 are plain string runs tested against the 122
	/// set. Fields 6 and 7 are stringWithSemicolon runs decided by the adaptive predictor. Fields
	/// 4, 8 and 10 through 16 are digit-or-space runs on types 1 or 4. Each field's matches go to
	/// its own list, so a list always refers to one field position.
	/// </summary>
	[RuleVersion(0)]
	public V5_QuantityBasedManualSelectionSurchargeRecordContext v5_QuantityBasedManualSelectionSurchargeRecord() {
		V5_QuantityBasedManualSelectionSurchargeRecordContext _localctx = new V5_QuantityBasedManualSelectionSurchargeRecordContext(Context, State);
		// 92 is this rule's index; as in the other record rules, EnterRule here is paired with
		// ExitRule in the finally block.
		EnterRule(_localctx, 92, RULE_v5_QuantityBasedManualSelectionSurchargeRecord);
		int _la;
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 3945;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 3944;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 3947;
			Match(2);
			State = 3953;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Same 122 set test as the price record: types 1, 3, 4, 5 and 6 start a string, and a
			// type-2 token ends the run.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3949;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3948;
					_localctx._string = @string();
					// _string, like _digitorspace, is reused by every string field here and keeps
					// only the last match; _field02, _field03, _field05 and _field09 keep the
					// per-field results.
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 3951;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3955;
			Match(2);
			State = 3961;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3957;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3956;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 3959;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3963;
			Match(2);
			State = 3969;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 4 is digit-or-space, not a string run, so only types 1 and 4 enter it; a token
			// of type 3, 5 or 6 here leaves _field04 empty and must then fail the following
			// Match(2).
			if (_la==1 || _la==4) {
				{
				State = 3965;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3964;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 3967;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 3971;
			Match(2);
			State = 3977;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 3973;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3972;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 3975;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 3979;
			Match(2);
			State = 3985;
			ErrorHandler.Sync(this);
			// Fields 6 and 7 each have their own pair of decisions, 954/953 and 956/955. The first
			// decision chooses entry, and the second is re-run after every match to choose another
			// round or an exit.
			switch ( Interpreter.AdaptivePredict(TokenStream,954,Context) ) {
			case 1:
				{
				State = 3981;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3980;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field06.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3983;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,953,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3987;
			// As with every field, the type-2 match is needed even when field 7 was skipped.
			Match(2);
			State = 3993;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,956,Context) ) {
			case 1:
				{
				State = 3989;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 3988;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field07.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 3991;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,955,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 3995;
			Match(2);
			State = 4001;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 3997;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 3996;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 3999;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4003;
			Match(2);
			State = 4009;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Field 9 is the last string field; from field 10 onward every field is
			// digit-or-space.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4005;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4004;
					_localctx._string = @string();
					_localctx._field09.Add(_localctx._string);
					}
					}
					State = 4007;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4011;
			Match(2);
			State = 4017;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Fields 10 through 16 repeat the optional digit-or-space pattern on types 1 or 4,
			// each ending at the next type-2 match.
			if (_la==1 || _la==4) {
				{
				State = 4013;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4012;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 4015;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4019;
			Match(2);
			State = 4025;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4021;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4020;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 4023;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4027;
			Match(2);
			State = 4033;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4029;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4028;
					_localctx._digitorspace = digitorspace();
					_localctx._field12.Add(_localctx._digitorspace);
					}
					}
					State = 4031;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4035;
			Match(2);
			State = 4041;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4037;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4036;
					_localctx._digitorspace = digitorspace();
					_localctx._field13.Add(_localctx._digitorspace);
					}
					}
					State = 4039;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4043;
			Match(2);
			State = 4049;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4045;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4044;
					_localctx._digitorspace = digitorspace();
					_localctx._field14.Add(_localctx._digitorspace);
					}
					}
					State = 4047;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4051;
			Match(2);
			State = 4057;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4053;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4052;
					_localctx._digitorspace = digitorspace();
					_localctx._field15.Add(_localctx._digitorspace);
					}
					}
					State = 4055;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4059;
			Match(2);
			State = 4065;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4061;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4060;
					_localctx._digitorspace = digitorspace();
					_localctx._field16.Add(_localctx._digitorspace);
					}
					}
					State = 4063;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4067;
			// After field 16 the record closes with compileUnit, with no type-2 match in between.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Recovery works as in the other record rules: the error is stored on the context,
			// reported, recovered from, and the partial context is returned.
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
