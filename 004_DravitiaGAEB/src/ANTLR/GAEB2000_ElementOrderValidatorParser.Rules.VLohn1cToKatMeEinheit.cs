using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;

namespace Dravitia.GAEB.ANTLR {
#nullable disable
#pragma warning disable CS1591
#pragma warning disable CS0109
#pragma warning disable CS8981
#pragma warning disable IDE1006

using System.Diagnostics.CodeAnalysis;


public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	[RuleVersion(0)]
	public Element_VLohn1cContext element_VLohn1c() {
		// The wage calculation is a fixed sequence with no optional field. The only choice is the
		// single surcharge token after LohnNebenKost, and VLohn closes the sequence.
		Element_VLohn1cContext _localctx = new Element_VLohn1cContext(Context, State);
		EnterRule(_localctx, 88, RULE_element_VLohn1c);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1296;
			Match(ELEM_VLohn1c);
			State = 1297;
			Match(Mittellohn);
			State = 1298;
			Match(ZuschlSozialK);
			State = 1299;
			Match(Sozialkosten);
			State = 1300;
			Match(KalkLohn);
			State = 1301;
			Match(LohnNebenKost);
			State = 1302;
			// Exactly one of ZuschlKL or ZuschlML must follow LohnNebenKost, never both. On a
			// mismatch, RecoverInline tries a single-token repair and throws only if that fails.
			_la = TokenStream.LA(1);
			if ( !(_la==ZuschlKL || _la==ZuschlML) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			// ZuschlAGK comes after the surcharge choice whichever of the two was taken.
			State = 1303;
			Match(ZuschlAGK);
			State = 1304;
			Match(AGK);
			State = 1305;
			Match(ZwSumme);
			State = 1306;
			Match(WuG);
			State = 1307;
			Match(VLohn);
			State = 1308;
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

	[RuleVersion(0)]
	public Element_Zuschlag1cContext element_Zuschlag1c() {
		// All four fields are required, in this order. With no decision points, this rule has no
		// Sync call.
		Element_Zuschlag1cContext _localctx = new Element_Zuschlag1cContext(Context, State);
		EnterRule(_localctx, 90, RULE_element_Zuschlag1c);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1310;
			Match(ELEM_Zuschlag1c);
			State = 1311;
			Match(StoffGK1c);
			State = 1312;
			Match(AGK1c);
			State = 1313;
			Match(WuG1c);
			State = 1314;
			Match(Gesamt1c);
			State = 1315;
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

	[RuleVersion(0)]
	public Element_Angebot1cContext element_Angebot1c() {
		// Only Sonderkosten1c is optional. NUKosten1c is required here, whereas it is optional in
		// element_Angebot1d.
		Element_Angebot1cContext _localctx = new Element_Angebot1cContext(Context, State);
		EnterRule(_localctx, 92, RULE_element_Angebot1c);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1317;
			Match(ELEM_Angebot1c);
			State = 1318;
			Match(VLohn);
			State = 1319;
			Match(Stunden);
			State = 1320;
			Match(Lohnkosten1c);
			State = 1321;
			Match(Stoffkosten1c);
			State = 1323;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Sonderkosten1c) {
				{
				State = 1322;
				Match(Sonderkosten1c);
				}
			}

			State = 1325;
			Match(NUKosten1c);
			State = 1326;
			Match(AgbGesSum1c);
			State = 1327;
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

	[RuleVersion(0)]
	public Element_EFB_Preis1dContext element_EFB_Preis1d() {
		// VLohn1d and Angebot1d are both required. Only the trailing ZusText1d may be left out.
		Element_EFB_Preis1dContext _localctx = new Element_EFB_Preis1dContext(Context, State);
		EnterRule(_localctx, 94, RULE_element_EFB_Preis1d);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1329;
			Match(ELEM_EFB_Preis1d);
			State = 1330;
			Match(VLohn1d);
			State = 1331;
			Match(Angebot1d);
			State = 1333;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ZusText1d) {
				{
				State = 1332;
				Match(ZusText1d);
				}
			}

			State = 1335;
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

	[RuleVersion(0)]
	public Element_VLohn1dContext element_VLohn1d() {
		Element_VLohn1dContext _localctx = new Element_VLohn1dContext(Context, State);
		EnterRule(_localctx, 96, RULE_element_VLohn1d);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1337;
			Match(ELEM_VLohn1d);
			State = 1338;
			Match(StdVSatz);
			State = 1339;
			Match(LohnNebenK);
			State = 1340;
			Match(VLohn);
			State = 1341;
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

	[RuleVersion(0)]
	public Element_Angebot1dContext element_Angebot1d() {
		// This mirrors element_Angebot1c except that NUKosten1d is optional. An offer with neither
		// special nor subcontractor costs therefore passes here but not in the 1c form.
		Element_Angebot1dContext _localctx = new Element_Angebot1dContext(Context, State);
		EnterRule(_localctx, 98, RULE_element_Angebot1d);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1343;
			Match(ELEM_Angebot1d);
			State = 1344;
			Match(VLohn);
			State = 1345;
			Match(Stunden);
			State = 1346;
			Match(Lohnkosten1d);
			State = 1347;
			Match(Stoffkosten1d);
			State = 1349;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Sonderkosten1d) {
				{
				State = 1348;
				Match(Sonderkosten1d);
				}
			}

			State = 1352;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NUKosten1d) {
				{
				State = 1351;
				Match(NUKosten1d);
				}
			}

			State = 1354;
			Match(AgbGesSum1d);
			State = 1355;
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

	[RuleVersion(0)]
	public Element_EFB_Preis2Context element_EFB_Preis2() {
		// Only OZ is required. Every other field is optional, at most once each, in this order, so
		// an entry holding just OZ passes.
		Element_EFB_Preis2Context _localctx = new Element_EFB_Preis2Context(Context, State);
		EnterRule(_localctx, 100, RULE_element_EFB_Preis2);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1357;
			Match(ELEM_EFB_Preis2);
			State = 1358;
			Match(OZ);
			State = 1360;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1359;
				Match(Bez);
				}
			}

			State = 1363;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ME) {
				{
				State = 1362;
				Match(ME);
				}
			}

			State = 1366;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Stunden) {
				{
				State = 1365;
				Match(Stunden);
				}
			}

			State = 1369;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Lohnkosten2) {
				{
				State = 1368;
				Match(Lohnkosten2);
				}
			}

			State = 1372;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Stoffkosten2) {
				{
				State = 1371;
				Match(Stoffkosten2);
				}
			}

			State = 1375;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Geraetekosten2) {
				{
				State = 1374;
				Match(Geraetekosten2);
				}
			}

			State = 1378;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NUKosten2) {
				{
				State = 1377;
				Match(NUKosten2);
				}
			}

			State = 1381;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EP) {
				{
				State = 1380;
				Match(EP);
				}
			}

			State = 1383;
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

	[RuleVersion(0)]
	public Element_RechnungContext element_Rechnung() {
		// Besides the tag, DP, ReInfo and AN are required. The Bedarfstraeger loop and the ZusText
		// loop may each run zero times.
		Element_RechnungContext _localctx = new Element_RechnungContext(Context, State);
		EnterRule(_localctx, 102, RULE_element_Rechnung);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1385;
			Match(ELEM_Rechnung);
			State = 1386;
			Match(DP);
			State = 1387;
			Match(ReInfo);
			State = 1389;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AG) {
				{
				State = 1388;
				Match(AG);
				}
			}

			State = 1397;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Each pass takes one Bedarfstraeger, optionally followed by one share. A share token
			// with no Bedarfstraeger before it ends the loop and then fails at the AN match.
			while (_la==Bedarfstraeger) {
				{
				State = 1391;
				Match(Bedarfstraeger);
				State = 1393;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// A share is either absolute or a percentage, never both. The outer test already
				// limits the lookahead to those two tokens, so the inner check always takes the
				// consume branch.
				if (_la==BedAnteilAbs || _la==BedAnteilProz) {
					{
					State = 1392;
					_la = TokenStream.LA(1);
					if ( !(_la==BedAnteilAbs || _la==BedAnteilProz) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					}
				}

				}
				State = 1399;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1400;
			Match(AN);
			State = 1404;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 1401;
				Match(ZusText);
				}
				}
				State = 1406;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1408;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LV) {
				{
				State = 1407;
				Match(LV);
				}
			}

			State = 1411;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LohnAend) {
				{
				State = 1410;
				Match(LohnAend);
				}
			}

			State = 1413;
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

	[RuleVersion(0)]
	public Element_ReInfoContext element_ReInfo() {
		// The required fields are ReNr, ReDatum, ReArt, ReTyp, Wae and at least one ReAnteil. Each
		// optional field must keep its place between them.
		Element_ReInfoContext _localctx = new Element_ReInfoContext(Context, State);
		EnterRule(_localctx, 104, RULE_element_ReInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1415;
			Match(ELEM_ReInfo);
			State = 1416;
			Match(ReNr);
			State = 1418;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ReBez) {
				{
				State = 1417;
				Match(ReBez);
				}
			}

			State = 1420;
			Match(ReDatum);
			State = 1422;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BuchDatum) {
				{
				State = 1421;
				Match(BuchDatum);
				}
			}

			State = 1425;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Mandant) {
				{
				State = 1424;
				Match(Mandant);
				}
			}

			State = 1428;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Kostenstelle) {
				{
				State = 1427;
				Match(Kostenstelle);
				}
			}

			State = 1431;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BuchNrAG) {
				{
				State = 1430;
				Match(BuchNrAG);
				}
			}

			State = 1434;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==KostTr) {
				{
				State = 1433;
				Match(KostTr);
				}
			}

			State = 1436;
			Match(ReArt);
			State = 1438;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrNr) {
				{
				State = 1437;
				Match(AuftrNr);
				}
			}

			State = 1441;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrDatum) {
				{
				State = 1440;
				Match(AuftrDatum);
				}
			}

			State = 1444;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AbrArt) {
				{
				State = 1443;
				Match(AbrArt);
				}
			}

			State = 1448;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// InstHaltAuftr and InstHaltInfo form one unit. Seeing InstHaltAuftr commits the
			// parser to both.
			if (_la==InstHaltAuftr) {
				{
				State = 1446;
				Match(InstHaltAuftr);
				State = 1447;
				Match(InstHaltInfo);
				}
			}

			State = 1450;
			Match(ReTyp);
			State = 1452;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ReZahl) {
				{
				State = 1451;
				Match(ReZahl);
				}
			}

			State = 1455;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ReAG) {
				{
				State = 1454;
				Match(ReAG);
				}
			}

			State = 1458;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AufmassInfo) {
				{
				State = 1457;
				Match(AufmassInfo);
				}
			}

			State = 1461;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==RePruef) {
				{
				State = 1460;
				Match(RePruef);
				}
			}

			State = 1463;
			Match(Wae);
			State = 1465;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Here at most one WaeBez may follow Wae. In element_LVKatInfo the same pair allows
			// any number of WaeBez.
			if (_la==WaeBez) {
				{
				State = 1464;
				Match(WaeBez);
				}
			}

			State = 1468;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==USt) {
				{
				State = 1467;
				Match(USt);
				}
			}

			// ReAnteil is matched once, and the loop below accepts any further ones, so an invoice
			// with no ReAnteil fails at this match.
			State = 1470;
			Match(ReAnteil);
			State = 1474;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ReAnteil) {
				{
				{
				State = 1471;
				Match(ReAnteil);
				}
				}
				State = 1476;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1480;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Zahlung may occur zero or more times, after all ReAnteil entries and before the
			// discount fields.
			while (_la==Zahlung) {
				{
				{
				State = 1477;
				Match(Zahlung);
				}
				}
				State = 1482;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1484;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==SkProz) {
				{
				State = 1483;
				Match(SkProz);
				}
			}

			State = 1487;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==SkTage) {
				{
				State = 1486;
				Match(SkTage);
				}
			}

			State = 1490;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ZahlZiel) {
				{
				State = 1489;
				Match(ZahlZiel);
				}
			}

			State = 1492;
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

	[RuleVersion(0)]
	public Element_LVKatalogContext element_LVKatalog() {
		// LV is required and must come after any ZusText entries. LVKatInfo is optional but, if
		// present, must come first.
		Element_LVKatalogContext _localctx = new Element_LVKatalogContext(Context, State);
		EnterRule(_localctx, 106, RULE_element_LVKatalog);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1494;
			Match(ELEM_LVKatalog);
			State = 1495;
			Match(DP);
			State = 1497;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LVKatInfo) {
				{
				State = 1496;
				Match(LVKatInfo);
				}
			}

			State = 1502;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 1499;
				Match(ZusText);
				}
				}
				State = 1504;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1505;
			Match(LV);
			State = 1506;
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

	[RuleVersion(0)]
	public Element_LVKatInfoContext element_LVKatInfo() {
		// Every field is optional, so an element holding only the tag passes. Within the Wae
		// group, Wae may be followed by any number of WaeBez, but a WaeBez without Wae is not
		// accepted.
		Element_LVKatInfoContext _localctx = new Element_LVKatInfoContext(Context, State);
		EnterRule(_localctx, 108, RULE_element_LVKatInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1508;
			Match(ELEM_LVKatInfo);
			State = 1510;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Name) {
				{
				State = 1509;
				Match(Name);
				}
			}

			State = 1513;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Inhalt) {
				{
				State = 1512;
				Match(Inhalt);
				}
			}

			State = 1522;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Wae) {
				{
				State = 1515;
				Match(Wae);
				State = 1519;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==WaeBez) {
					{
					{
					State = 1516;
					Match(WaeBez);
					}
					}
					State = 1521;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
			}

			State = 1525;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LVKatDatum) {
				{
				State = 1524;
				Match(LVKatDatum);
				}
			}

			State = 1527;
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

	[RuleVersion(0)]
	public Element_KatalogContext element_Katalog() {
		// After DP comes exactly one token from a set whose members sit within 64 token types
		// starting at KatDIN277.
		Element_KatalogContext _localctx = new Element_KatalogContext(Context, State);
		EnterRule(_localctx, 110, RULE_element_Katalog);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1529;
			Match(ELEM_Katalog);
			State = 1530;
			Match(DP);
			State = 1531;
			_la = TokenStream.LA(1);
			// A token at offset n from KatDIN277 is accepted when bit n of the mask is set. The
			// first test rejects offsets outside 0..63. A negative difference has high bits set,
			// and in C# a long shift uses only the low six bits of its count, so without this test
			// large offsets would wrap around. Example: offset 70 gives 70 & ~0x3f = 64, which is
			// not zero, so it is rejected before any shift.
			if ( !((((_la - KatDIN277)) & ~0x3f) == 0 && ((1L << (_la - KatDIN277)) & 1273L) != 0) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = 1532;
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

	[RuleVersion(0)]
	public Element_KatMeEinheitContext element_KatMeEinheit() {
		// Name and at least one MeEinheit are required. Bez and Datum are optional but must come
		// before the first MeEinheit.
		Element_KatMeEinheitContext _localctx = new Element_KatMeEinheitContext(Context, State);
		EnterRule(_localctx, 112, RULE_element_KatMeEinheit);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1534;
			Match(ELEM_KatMeEinheit);
			State = 1535;
			Match(Name);
			State = 1537;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1536;
				Match(Bez);
				}
			}

			State = 1540;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1539;
				Match(Datum);
				}
			}

			State = 1542;
			// This single match makes at least one MeEinheit required. The loop after it accepts
			// any further ones.
			Match(MeEinheit);
			State = 1546;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==MeEinheit) {
				{
				{
				State = 1543;
				Match(MeEinheit);
				}
				}
				State = 1548;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1549;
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

#pragma warning restore 0109
#pragma warning restore 1591
#pragma warning restore 0109
#pragma warning restore CS8981
#pragma warning restore IDE1006
#nullable restore
} // namespace Dravitia.GAEB.ANTLR
