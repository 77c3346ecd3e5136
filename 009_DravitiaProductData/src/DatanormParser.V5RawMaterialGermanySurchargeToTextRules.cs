using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses a record made of an optional letter in field01, then eleven token-2 separators, each
	/// opening a field (field02 to field12) that may be empty, and ends with compileUnit. Fields
	/// 02, 03, 05 and 06 take strings; all the others take digits or spaces.
	/// </summary>
	[RuleVersion(0)]
	public V5_RawMaterialGermanySurchargeRecordContext v5_RawMaterialGermanySurchargeRecord() {
		V5_RawMaterialGermanySurchargeRecordContext _localctx = new V5_RawMaterialGermanySurchargeRecordContext(Context, State);
		EnterRule(_localctx, 94, RULE_v5_RawMaterialGermanySurchargeRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// State records the current ATN position for error reporting, and each Sync gives the
			// error strategy a chance to resynchronise before the lookahead decides whether the
			// optional part is present.
			State = 4070;
			ErrorHandler.Sync(this);
			// The leading letter is taken only when the first token is type 5; otherwise field01
			// stays empty and the record must begin with the separator. Type 5 is never read as a
			// string here, because the letter check comes first.
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 4069;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 4072;
			// Every separator is required even when the fields around it are empty, so a record
			// with fewer separators than this rule expects reports a mismatch at one of these
			// matches.
			Match(2);
			State = 4078;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Mask 122 is 2+8+16+32+64, which covers token types 1, 3, 4, 5 and 6. Token 2 is left
			// out so that a string field stops at the next separator. The first test keeps _la
			// within 0..63, because C# reduces a long shift count to six bits and type 65 would
			// otherwise alias bit 1. EOF (-1) also fails that test.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4074;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The outer if lets a field be empty. Once entered, the do-while takes one or more
				// tokens and adds each to field02, while _localctx._string keeps only the last
				// one.
				do {
					{
					{
					State = 4073;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 4076;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4080;
			Match(2);
			State = 4086;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4082;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4081;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 4084;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4088;
			Match(2);
			State = 4094;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Digit-or-space fields accept only token types 1 and 4, a subset of the string set.
			// Any other token, a letter included, ends the field, and the next Match(2) reports a
			// mismatch if that token is not a separator.
			if (_la==1 || _la==4) {
				{
				State = 4090;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4089;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 4092;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4096;
			Match(2);
			State = 4102;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4098;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4097;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 4100;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4104;
			Match(2);
			State = 4110;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4106;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4105;
					_localctx._string = @string();
					_localctx._field06.Add(_localctx._string);
					}
					}
					State = 4108;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4112;
			Match(2);
			State = 4118;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4114;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4113;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 4116;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4120;
			Match(2);
			State = 4126;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4122;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4121;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					}
					State = 4124;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4128;
			Match(2);
			State = 4134;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4130;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4129;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 4132;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4136;
			Match(2);
			State = 4142;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4138;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4137;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 4140;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4144;
			Match(2);
			State = 4150;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4146;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4145;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 4148;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4152;
			Match(2);
			State = 4158;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4154;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4153;
					_localctx._digitorspace = digitorspace();
					_localctx._field12.Add(_localctx._digitorspace);
					}
					}
					State = 4156;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4160;
			// After the twelfth field the record hands off to compileUnit, so that field ends at
			// the first token that is neither type 1 nor type 4.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// On a recognition error the exception is stored on the context, reported, and
			// recovered from. The partly filled context is still returned, so callers should check
			// exception before trusting the field lists.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs in finally so that the rule context is popped on every path, including
			// exceptions other than RecognitionException that pass through uncaught.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Same layout as the record above, but with fifteen separators and fields field02 to field16.
	/// String fields are 02, 03, 05, 06 and 08; all others take digits or spaces.
	/// </summary>
	[RuleVersion(0)]
	public V5_RawMaterialSurchargeRecordContext v5_RawMaterialSurchargeRecord() {
		V5_RawMaterialSurchargeRecordContext _localctx = new V5_RawMaterialSurchargeRecordContext(Context, State);
		EnterRule(_localctx, 96, RULE_v5_RawMaterialSurchargeRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 4163;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 4162;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 4165;
			Match(2);
			State = 4171;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4167;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4166;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 4169;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4173;
			Match(2);
			State = 4179;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4175;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4174;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 4177;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4181;
			Match(2);
			State = 4187;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4183;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4182;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 4185;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4189;
			Match(2);
			State = 4195;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4191;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4190;
					_localctx._string = @string();
					_localctx._field05.Add(_localctx._string);
					}
					}
					State = 4193;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4197;
			Match(2);
			State = 4203;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4199;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4198;
					_localctx._string = @string();
					_localctx._field06.Add(_localctx._string);
					}
					}
					State = 4201;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4205;
			Match(2);
			State = 4211;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4207;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4206;
					_localctx._digitorspace = digitorspace();
					_localctx._field07.Add(_localctx._digitorspace);
					}
					}
					State = 4209;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4213;
			Match(2);
			State = 4219;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4215;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4214;
					_localctx._string = @string();
					_localctx._field08.Add(_localctx._string);
					}
					}
					State = 4217;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4221;
			Match(2);
			State = 4227;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4223;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4222;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					}
					State = 4225;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4229;
			Match(2);
			State = 4235;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4231;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4230;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					}
					State = 4233;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4237;
			Match(2);
			State = 4243;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4239;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4238;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					}
					State = 4241;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4245;
			Match(2);
			State = 4251;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4247;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4246;
					_localctx._digitorspace = digitorspace();
					_localctx._field12.Add(_localctx._digitorspace);
					}
					}
					State = 4249;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4253;
			Match(2);
			State = 4259;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4255;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4254;
					_localctx._digitorspace = digitorspace();
					_localctx._field13.Add(_localctx._digitorspace);
					}
					}
					State = 4257;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4261;
			Match(2);
			State = 4267;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4263;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4262;
					_localctx._digitorspace = digitorspace();
					_localctx._field14.Add(_localctx._digitorspace);
					}
					}
					State = 4265;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4269;
			Match(2);
			State = 4275;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4271;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4270;
					_localctx._digitorspace = digitorspace();
					_localctx._field15.Add(_localctx._digitorspace);
					}
					}
					State = 4273;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4277;
			Match(2);
			State = 4283;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4279;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4278;
					_localctx._digitorspace = digitorspace();
					_localctx._field16.Add(_localctx._digitorspace);
					}
					}
					State = 4281;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4285;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Errors are handled as in the rule above: the partly filled context is returned with
			// exception set.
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
	/// Optional letter, then five separators. Fields 02 and 03 are strings, 04 and 05 are digits or
	/// spaces, and field06 is read with stringWithSemicolon so that it can contain the separator
	/// token itself.
	/// </summary>
	[RuleVersion(0)]
	public V5_TextRecordContext v5_TextRecord() {
		V5_TextRecordContext _localctx = new V5_TextRecordContext(Context, State);
		EnterRule(_localctx, 98, RULE_v5_TextRecord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 4288;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 4287;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 4290;
			Match(2);
			State = 4296;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4292;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4291;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					}
					State = 4294;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4298;
			Match(2);
			State = 4304;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 4300;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4299;
					_localctx._string = @string();
					_localctx._field03.Add(_localctx._string);
					}
					}
					State = 4302;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 4306;
			Match(2);
			State = 4312;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4308;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4307;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					}
					State = 4310;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4314;
			Match(2);
			State = 4320;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 4316;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4315;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					}
					State = 4318;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 4322;
			Match(2);
			State = 4328;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Mask 126 is 2+4+8+16+32+64, which covers token types 1 to 6. Unlike the 122 mask, it
			// also admits token 2, the field separator. This last field therefore takes the rest
			// of the record, separators included, which is why no Match(2) follows it.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 4324;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 4323;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field06.Add(_localctx._stringWithSemicolon);
					}
					}
					State = 4326;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			// No separator is matched before compileUnit, because field06 has already consumed
			// every token of types 1 to 6.
			State = 4330;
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
