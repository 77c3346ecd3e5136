using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser {
	/// <summary>
	/// Parses one price change record: an optional leading letter, then 28 fields, each opened by a
	/// token of type 2. Each field collects into its own list, so an absent field leaves an empty
	/// list rather than null.
	/// </summary>
	[RuleVersion(0)]
	public V4_PriceChangeRecordContext v4_PriceChangeRecord() {
		V4_PriceChangeRecordContext _localctx = new V4_PriceChangeRecordContext(Context, State);
		// Rule index 26 must match the slot of RULE_v4_PriceChangeRecord in the parser's rule
		// tables. EnterRule is paired with ExitRule in the finally block, so every exit path
		// unwinds the context stack, a recognition error included.
		EnterRule(_localctx, 26, RULE_v4_PriceChangeRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			// Each State value is an ATN state number used by error reporting and recovery. It
			// must stay in step with the serialized ATN, or error messages and recovery point at
			// the wrong place.
			State = 1144;
			// Sync lets the error strategy deal with a stray token before the decision, so the bad
			// token is met here rather than deep inside a subrule.
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Only token type 5 can start the optional letter, so field01 ends with zero or one
			// entries.
			if (_la==5) {
				{
				State = 1143;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1146;
			// The separator is mandatory. If any of the 28 type-2 tokens is missing, a
			// RecognitionException is thrown and caught at the bottom of the rule.
			Match(2);
			State = 1152;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The first clause keeps the type within 0..63 so the 64-bit shift is meaningful. It
			// also rejects EOF (-1). Mask 122 is binary 1111010, which admits types 1, 3, 4, 5 and
			// 6. Any other next token, the separator type 2 included, leaves field02 empty.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1148;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1147;
					// _string is overwritten on every pass and holds only the last item; the whole
					// field is in _field02.
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					State = 1150;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1154;
			Match(2);
			State = 1160;
			ErrorHandler.Sync(this);
			// A stringWithSemicolon item can begin with type 2, the same type as the following
			// separator, so one token of lookahead cannot tell where this field ends. Decision 257
			// looks further ahead: case 1 enters the loop, and any other result leaves field03
			// empty.
			switch ( Interpreter.AdaptivePredict(TokenStream, 257, Context) ) {
			case 1:
				{
				State = 1156;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 1155;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1158;
					ErrorHandler.Sync(this);
					// Decision 256 yields 1 to take another item and 2 to stop. INVALID_ALT_NUMBER
					// also ends the loop. The decision numbers index the ATN and must stay paired
					// with it.
					_alt = Interpreter.AdaptivePredict(TokenStream, 256, Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1162;
			Match(2);
			State = 1168;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Types 1 and 4 start a digit-or-space item. The do-while below always parses at least
			// one item, so this guard is what makes the field optional.
			if (_la==1 || _la==4) {
				{
				State = 1164;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1163;
					_localctx._digitorspace = digitorspace();
					_localctx._field04.Add(_localctx._digitorspace);
					}
					State = 1166;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1170;
			Match(2);
			State = 1176;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1172;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1171;
					_localctx._digitorspace = digitorspace();
					_localctx._field05.Add(_localctx._digitorspace);
					}
					State = 1174;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1178;
			Match(2);
			State = 1184;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1180;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1179;
					_localctx._digitorspace = digitorspace();
					_localctx._field06.Add(_localctx._digitorspace);
					}
					State = 1182;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1186;
			Match(2);
			State = 1192;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1188;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1187;
					_localctx._string = @string();
					_localctx._field07.Add(_localctx._string);
					}
					State = 1190;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1194;
			Match(2);
			State = 1200;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1196;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1195;
					_localctx._digitorspace = digitorspace();
					_localctx._field08.Add(_localctx._digitorspace);
					}
					State = 1198;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1202;
			Match(2);
			State = 1208;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1204;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1203;
					_localctx._digitorspace = digitorspace();
					_localctx._field09.Add(_localctx._digitorspace);
					}
					State = 1206;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1210;
			Match(2);
			State = 1216;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1212;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1211;
					_localctx._digitorspace = digitorspace();
					_localctx._field10.Add(_localctx._digitorspace);
					}
					State = 1214;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1218;
			Match(2);
			State = 1224;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1220;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1219;
					_localctx._digitorspace = digitorspace();
					_localctx._field11.Add(_localctx._digitorspace);
					}
					State = 1222;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1226;
			Match(2);
			State = 1232;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream, 275, Context) ) {
			case 1:
				{
				State = 1228;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 1227;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field12.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1230;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream, 274, Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1234;
			Match(2);
			State = 1240;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1236;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1235;
					_localctx._digitorspace = digitorspace();
					_localctx._field13.Add(_localctx._digitorspace);
					}
					State = 1238;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1242;
			Match(2);
			State = 1248;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1244;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1243;
					_localctx._digitorspace = digitorspace();
					_localctx._field14.Add(_localctx._digitorspace);
					}
					State = 1246;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1250;
			Match(2);
			State = 1256;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1252;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1251;
					_localctx._digitorspace = digitorspace();
					_localctx._field15.Add(_localctx._digitorspace);
					}
					State = 1254;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1258;
			Match(2);
			State = 1264;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1260;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1259;
					_localctx._string = @string();
					_localctx._field16.Add(_localctx._string);
					}
					State = 1262;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1266;
			Match(2);
			State = 1272;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1268;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1267;
					_localctx._digitorspace = digitorspace();
					_localctx._field17.Add(_localctx._digitorspace);
					}
					State = 1270;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1274;
			Match(2);
			State = 1280;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1276;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1275;
					_localctx._digitorspace = digitorspace();
					_localctx._field18.Add(_localctx._digitorspace);
					}
					State = 1278;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1282;
			Match(2);
			State = 1288;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1284;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1283;
					_localctx._digitorspace = digitorspace();
					_localctx._field19.Add(_localctx._digitorspace);
					}
					State = 1286;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1290;
			Match(2);
			State = 1296;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1292;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1291;
					_localctx._digitorspace = digitorspace();
					_localctx._field20.Add(_localctx._digitorspace);
					}
					State = 1294;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1298;
			Match(2);
			State = 1304;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream, 293, Context) ) {
			case 1:
				{
				State = 1300;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 1299;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field21.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1302;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream, 292, Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1306;
			Match(2);
			State = 1312;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1308;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1307;
					_localctx._digitorspace = digitorspace();
					_localctx._field22.Add(_localctx._digitorspace);
					}
					State = 1310;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1314;
			Match(2);
			State = 1320;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1316;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1315;
					_localctx._digitorspace = digitorspace();
					_localctx._field23.Add(_localctx._digitorspace);
					}
					State = 1318;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1322;
			Match(2);
			State = 1328;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1324;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1323;
					_localctx._digitorspace = digitorspace();
					_localctx._field24.Add(_localctx._digitorspace);
					}
					State = 1326;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1330;
			Match(2);
			State = 1336;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1332;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1331;
					_localctx._string = @string();
					_localctx._field25.Add(_localctx._string);
					}
					State = 1334;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1338;
			Match(2);
			State = 1344;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1340;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1339;
					_localctx._digitorspace = digitorspace();
					_localctx._field26.Add(_localctx._digitorspace);
					}
					State = 1342;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1346;
			Match(2);
			State = 1352;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1348;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1347;
					_localctx._digitorspace = digitorspace();
					_localctx._field27.Add(_localctx._digitorspace);
					}
					State = 1350;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1354;
			Match(2);
			State = 1360;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1356;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1355;
					_localctx._digitorspace = digitorspace();
					_localctx._field28.Add(_localctx._digitorspace);
					}
					State = 1358;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1362;
			Match(2);
			State = 1368;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==1 || _la==4) {
				{
				State = 1364;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1363;
					_localctx._digitorspace = digitorspace();
					_localctx._field29.Add(_localctx._digitorspace);
					}
					State = 1366;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( _la==1 || _la==4 );
				}
			}

			State = 1370;
			// No separator precedes compileUnit, so field29 stops at the first token that is
			// neither type 1 nor type 4.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The partly filled context is returned with the exception attached. Callers must
			// check exception before trusting the field lists, because fields after the failure
			// point may be empty.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Recover consumes tokens until one in the recovery set, so parsing can go on after a
			// malformed record.
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Parses a product group record: an optional letter, then five fields, each opened by a type-2
	/// token. Fields 03 to 06 are stringWithSemicolon runs.
	/// </summary>
	[RuleVersion(0)]
	public V4_ProductGroupRecordContext v4_ProductGroupRecord() {
		V4_ProductGroupRecordContext _localctx = new V4_ProductGroupRecordContext(Context, State);
		EnterRule(_localctx, 28, RULE_v4_ProductGroupRecord);
		int _la;
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 1373;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==5) {
				{
				State = 1372;
				_localctx._letter = letter();
				_localctx._field01.Add(_localctx._letter);
				}
			}

			State = 1375;
			Match(2);
			State = 1381;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0)) {
				{
				State = 1377;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1376;
					_localctx._string = @string();
					_localctx._field02.Add(_localctx._string);
					}
					State = 1379;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 122L) != 0) );
				}
			}

			State = 1383;
			Match(2);
			State = 1389;
			ErrorHandler.Sync(this);
			// As in the price change rule, an item here may start with the separator type.
			// Decision pairs 314/313, 316/315 and 318/317 use longer lookahead to decide where
			// fields 03, 04 and 05 end.
			switch ( Interpreter.AdaptivePredict(TokenStream, 314, Context) ) {
			case 1:
				{
				State = 1385;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 1384;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field03.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1387;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream, 313, Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1391;
			Match(2);
			State = 1397;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream, 316, Context) ) {
			case 1:
				{
				State = 1393;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 1392;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field04.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1395;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream, 315, Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1399;
			Match(2);
			State = 1405;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream, 318, Context) ) {
			case 1:
				{
				State = 1401;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 1400;
						_localctx._stringWithSemicolon = stringWithSemicolon();
						_localctx._field05.Add(_localctx._stringWithSemicolon);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1403;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream, 317, Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			}
			State = 1407;
			Match(2);
			State = 1413;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The last field is followed by compileUnit, not by a separator, so a one-token test
			// is used here. Mask 126 is binary 1111110, admitting types 1 through 6. Unlike 122 it
			// admits type 2, so any further type-2 tokens are taken into field06.
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0)) {
				{
				State = 1409;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					State = 1408;
					_localctx._stringWithSemicolon = stringWithSemicolon();
					_localctx._field06.Add(_localctx._stringWithSemicolon);
					}
					State = 1411;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 126L) != 0) );
				}
			}

			State = 1415;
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
