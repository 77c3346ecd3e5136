/*
 * Checks the order of child elements inside GAEB 2000 records, one method per record type. Each
 * method matches a fixed sequence of tokens: required ones through Match, optional or repeated
 * ones by testing a single lookahead token. Every method then hands the rest of the input to
 * compileUnit. All methods share the parser's Context, State, TokenStream and ErrorHandler. Each
 * one pairs EnterRule with ExitRule in a finally block, and on a RecognitionException it stores
 * the error on its context, reports it and recovers, so parsing continues and a context is always
 * returned.
 */
#pragma warning disable 0162
#pragma warning disable 1591

namespace Dravitia.GAEB.ANTLR {
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	/// <summary>
	/// Parses a surcharge-position record with a required OZ, ZuschlArt and Beschreibung; the other
	/// children are optional or repeat and must keep the order tested below. The method ends by
	/// calling compileUnit.
	/// </summary>
	[RuleVersion(0)]
	public Element_ZuschlPositionContext element_ZuschlPosition() {
		Element_ZuschlPositionContext _localctx = new Element_ZuschlPositionContext(Context, State);
		// EnterRule pushes this context with rule index 64 onto the parser's rule stack. The
		// finally block's ExitRule pops it again, so the stack stays balanced on both success and
		// error.
		EnterRule(_localctx, 64, RULE_element_ZuschlPosition);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// Each State value names a position in the parser's state network. The error strategy
			// reads it to build expected-token sets, so the values must stay paired with the
			// matches that follow them.
			State = 1061;
			Match(ELEM_ZuschlPosition);
			State = 1062;
			Match(OZ);
			// Sync runs before each optional or looping decision so the error strategy can react
			// to a stray token before the single-token lookahead decides.
			State = 1068;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// ZZGruppeNr opens a group in which ZZLfdNr is required and Beauftragt is optional. A
			// ZZLfdNr without a preceding ZZGruppeNr skips this group and the other optional
			// tests. It then fails at the required ZuschlArt.
			if (_la==ZZGruppeNr) {
				{
				State = 1063;
				Match(ZZGruppeNr);
				State = 1064;
				Match(ZZLfdNr);
				State = 1066;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Beauftragt) {
					{
					State = 1065;
					Match(Beauftragt);
					}
				}

				}
			}

			State = 1071;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bedarf) {
				{
				State = 1070;
				Match(Bedarf);
				}
			}

			State = 1074;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Entf) {
				{
				State = 1073;
				Match(Entf);
				}
			}

			State = 1077;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==StPos) {
				{
				State = 1076;
				Match(StPos);
				}
			}

			State = 1080;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==SPos) {
				{
				State = 1079;
				Match(SPos);
				}
			}

			State = 1084;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// NachtrNr is only accepted together with a following NachtrStatus. A NachtrNr without
			// NachtrStatus makes the Match on NachtrStatus raise a recognition error.
			if (_la==NachtrNr) {
				{
				State = 1082;
				Match(NachtrNr);
				State = 1083;
				Match(NachtrStatus);
				}
			}

			State = 1087;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// At most one of BezugAusfNr or BezugOZ is consumed here. If both appear, the second
			// is left unconsumed and then fails at the required ZuschlArt.
			if (_la==BezugAusfNr || _la==BezugOZ) {
				{
				State = 1086;
				_la = TokenStream.LA(1);
				// This is a set match: the current token is consumed if it is one of the two
				// types. Otherwise RecoverInline tries single-token deletion or insertion, or
				// throws.
				if ( !(_la==BezugAusfNr || _la==BezugOZ) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				}
			}

			State = 1089;
			Match(ZuschlArt);
			State = 1093;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Zero or more ZuschlTMenge tokens are consumed. The loop re-reads the lookahead after
			// each one and stops at the first token of another type.
			while (_la==ZuschlTMenge) {
				{
				{
				State = 1090;
				Match(ZuschlTMenge);
				}
				}
				State = 1095;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1097;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GBZuschl) {
				{
				State = 1096;
				Match(GBZuschl);
				}
			}

			State = 1100;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Zuschlag) {
				{
				State = 1099;
				Match(Zuschlag);
				}
			}

			State = 1103;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NachlassProz) {
				{
				State = 1102;
				Match(NachlassProz);
				}
			}

			State = 1106;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GB) {
				{
				State = 1105;
				Match(GB);
				}
			}

			// Beschreibung is required and follows all the optional surcharge values. Any KatZuord
			// entries must come after it.
			State = 1108;
			Match(Beschreibung);
			State = 1112;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatZuord) {
				{
				{
				State = 1109;
				Match(KatZuord);
				}
				}
				State = 1114;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			// Once this record's own children are matched, compileUnit parses the input that
			// follows as part of this rule.
			State = 1115;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// Storing the exception marks this context as failed for callers that inspect it.
			// Recover then discards tokens until one can follow the rule, and the partial context
			// is still returned.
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
	/// Parses a lot-group total: LosGrNr, at least one LosNr, Summe, an optional discount branch,
	/// then USt and SummeBrutto.
	/// </summary>
	[RuleVersion(0)]
	public Element_LosGrContext element_LosGr() {
		Element_LosGrContext _localctx = new Element_LosGrContext(Context, State);
		EnterRule(_localctx, 66, RULE_element_LosGr);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1117;
			Match(ELEM_LosGr);
			State = 1118;
			Match(LosGrNr);
			// The first LosNr is required. The loop below adds any further ones, so the record
			// needs one or more lot numbers.
			State = 1119;
			Match(LosNr);
			State = 1123;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==LosNr) {
				{
				{
				State = 1120;
				Match(LosNr);
				}
				}
				State = 1125;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1126;
			Match(Summe);
			State = 1130;
			ErrorHandler.Sync(this);
			// The next token picks one of three branches: SummePsch alone, a NachlassAbs or
			// NachlassProz followed by SummeNachNL, or nothing. For example, Summe NachlassProz
			// SummeNachNL USt takes the second branch. Summe USt falls to default and goes
			// straight to USt.
			switch ( TokenStream.LA(1) ) {
			case SummePsch:
				{
				State = 1127;
				Match(SummePsch);
				}
				break;
			default:
				break;
			case NachlassAbs:
			case NachlassProz:
				{
				State = 1128;
				_la = TokenStream.LA(1);
				// Either discount token is accepted here. The required SummeNachNL after it ties
				// every discount to a net-after-discount sum.
				if ( !(_la==NachlassAbs || _la==NachlassProz) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				State = 1129;
				Match(SummeNachNL);
				}
				break;
			}
			State = 1132;
			Match(USt);
			State = 1133;
			Match(SummeBrutto);
			State = 1134;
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
	/// Parses a wage-change record: BezBezugLohn, an optional MindPrAnteil, then one or more tokens
	/// from one token set, each optionally followed by LohnAendSatz.
	/// </summary>
	[RuleVersion(0)]
	public Element_LohnAendContext element_LohnAend() {
		Element_LohnAendContext _localctx = new Element_LohnAendContext(Context, State);
		EnterRule(_localctx, 68, RULE_element_LohnAend);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1136;
			Match(ELEM_LohnAend);
			State = 1137;
			Match(BezBezugLohn);
			State = 1139;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==MindPrAnteil) {
				{
				State = 1138;
				Match(MindPrAnteil);
				}
			}

			State = 1141;
			_la = TokenStream.LA(1);
			// This tests the lookahead against a 64-bit token set laid out relative to LosGrNr.
			// The ~0x3f mask first checks that the offset is between 0 and 63, so the shift stays
			// in range. Tokens below LosGrNr give a negative offset whose high bits are set, so
			// they fail that check.
			if ( !((((_la - LosGrNr) & ~0x3f) == 0 && ((1L << (_la - LosGrNr)) & 8796093022215L) != 0)) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = 1143;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LohnAendSatz) {
				{
				State = 1142;
				Match(LohnAendSatz);
				}
			}

			// The loop accepts further tokens from the same set, each with its own optional
			// LohnAendSatz. For example, set-token, LohnAendSatz, set-token, set-token makes the
			// first match above and two loop passes.
			State = 1151;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while ((((_la - LosGrNr) & ~0x3f) == 0 && ((1L << (_la - LosGrNr)) & 8796093022215L) != 0)) {
				{
				{
				State = 1145;
				_la = TokenStream.LA(1);
				// The loop condition already checked this token, so the set match here consumes
				// it. RecoverInline is reached only if the lookahead changed between the two
				// tests.
				if ( !((((_la - LosGrNr) & ~0x3f) == 0 && ((1L << (_la - LosGrNr)) & 8796093022215L) != 0)) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				State = 1147;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==LohnAendSatz) {
					{
					State = 1146;
					Match(LohnAendSatz);
					}
				}

				}
				}
				State = 1153;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1154;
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
	/// Parses contract info with every child optional. EFB_Preis1a through EFB_Preis1d may each
	/// appear once, in that order, followed by any number of EFB_Preis2.
	/// </summary>
	[RuleVersion(0)]
	public Element_BauVertragInfoContext element_BauVertragInfo() {
		Element_BauVertragInfoContext _localctx = new Element_BauVertragInfoContext(Context, State);
		EnterRule(_localctx, 70, RULE_element_BauVertragInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1156;
			Match(ELEM_BauVertragInfo);
			State = 1158;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The four single tests run in a fixed order. An EFB_Preis1a that comes after
			// EFB_Preis1b is not matched by them, and this rule does not consume it.
			if (_la==EFB_Preis1a) {
				{
				State = 1157;
				Match(EFB_Preis1a);
				}
			}

			State = 1161;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EFB_Preis1b) {
				{
				State = 1160;
				Match(EFB_Preis1b);
				}
			}

			State = 1164;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EFB_Preis1c) {
				{
				State = 1163;
				Match(EFB_Preis1c);
				}
			}

			State = 1167;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EFB_Preis1d) {
				{
				State = 1166;
				Match(EFB_Preis1d);
				}
			}

			State = 1172;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Zero or more EFB_Preis2 entries come last. None of the single-occurrence EFB_Preis1
			// tokens may follow them here.
			while (_la==EFB_Preis2) {
				{
				{
				State = 1169;
				Match(EFB_Preis2);
				}
				}
				State = 1174;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1175;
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
	/// Parses price sheet 1a: KalkLohn1a, Zuschlag1a and Angebot1a are required in that order, and
	/// ZusText1a is optional.
	/// </summary>
	[RuleVersion(0)]
	public Element_EFB_Preis1aContext element_EFB_Preis1a() {
		Element_EFB_Preis1aContext _localctx = new Element_EFB_Preis1aContext(Context, State);
		EnterRule(_localctx, 72, RULE_element_EFB_Preis1a);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1177;
			Match(ELEM_EFB_Preis1a);
			State = 1178;
			Match(KalkLohn1a);
			State = 1179;
			Match(Zuschlag1a);
			State = 1180;
			Match(Angebot1a);
			State = 1182;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ZusText1a) {
				{
				State = 1181;
				Match(ZusText1a);
				}
			}

			State = 1184;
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
	/// Parses the 1a calculated-wage block. It opens with one of two policy tokens, then three
	/// required cost tokens, an optional Sonstiges1a and a required SumKalLohn1a.
	/// </summary>
	[RuleVersion(0)]
	public Element_KalkLohn1aContext element_KalkLohn1a() {
		Element_KalkLohn1aContext _localctx = new Element_KalkLohn1aContext(Context, State);
		EnterRule(_localctx, 74, RULE_element_KalkLohn1a);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1186;
			Match(ELEM_KalkLohn1a);
			State = 1187;
			_la = TokenStream.LA(1);
			// Only PolML or PolZuschl may open this block. The 1b variant below accepts PolML or
			// PolBGK.
			if ( !(_la==PolML || _la==PolZuschl) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = 1188;
			Match(Mittellohn1a);
			State = 1189;
			Match(Sozialkosten1a);
			State = 1190;
			Match(LohnNebenK1a);
			State = 1192;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Sonstiges1a) {
				{
				State = 1191;
				Match(Sonstiges1a);
				}
			}

			State = 1194;
			Match(SumKalLohn1a);
			State = 1195;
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
	/// Parses the 1a surcharge block: five optional cost tokens in a fixed order, then the required
	/// AGK1a, WuG1a and Gesamt1a.
	/// </summary>
	[RuleVersion(0)]
	public Element_Zuschlag1aContext element_Zuschlag1a() {
		Element_Zuschlag1aContext _localctx = new Element_Zuschlag1aContext(Context, State);
		EnterRule(_localctx, 76, RULE_element_Zuschlag1a);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1197;
			Match(ELEM_Zuschlag1a);
			State = 1199;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Baustelle1a) {
				{
				State = 1198;
				Match(Baustelle1a);
				}
			}

			State = 1202;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Pachten1a) {
				{
				State = 1201;
				Match(Pachten1a);
				}
			}

			State = 1205;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Gehaelter1a) {
				{
				State = 1204;
				Match(Gehaelter1a);
				}
			}

			State = 1208;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Sonderkosten1a) {
				{
				State = 1207;
				Match(Sonderkosten1a);
				}
			}

			State = 1211;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BGK1a) {
				{
				State = 1210;
				Match(BGK1a);
				}
			}

			// AGK1a, WuG1a and Gesamt1a are required even when none of the optional tokens before
			// them appear.
			State = 1213;
			Match(AGK1a);
			State = 1214;
			Match(WuG1a);
			State = 1215;
			Match(Gesamt1a);
			State = 1216;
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
	/// Parses the 1a offer block as a fixed sequence. NUKosten1a is the only optional token, and
	/// Herstellkosten and AgbGesSumme close it.
	/// </summary>
	[RuleVersion(0)]
	public Element_Angebot1aContext element_Angebot1a() {
		Element_Angebot1aContext _localctx = new Element_Angebot1aContext(Context, State);
		EnterRule(_localctx, 78, RULE_element_Angebot1a);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1218;
			Match(ELEM_Angebot1a);
			State = 1219;
			Match(KalkLohn);
			State = 1220;
			Match(Stunden);
			State = 1221;
			Match(Lohnkosten1a);
			State = 1222;
			Match(Stoffkosten1a);
			State = 1223;
			Match(GeraeteKost1a);
			State = 1225;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NUKosten1a) {
				{
				State = 1224;
				Match(NUKosten1a);
				}
			}

			State = 1227;
			Match(Herstellkosten);
			State = 1228;
			Match(AgbGesSumme);
			State = 1229;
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
	/// Parses price sheet 1b. Unlike sheet 1a, the offer token Angebot1b comes before the wage
	/// token KalkLohn1b. ZusText1b is optional.
	/// </summary>
	[RuleVersion(0)]
	public Element_EFB_Preis1bContext element_EFB_Preis1b() {
		Element_EFB_Preis1bContext _localctx = new Element_EFB_Preis1bContext(Context, State);
		EnterRule(_localctx, 80, RULE_element_EFB_Preis1b);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1231;
			Match(ELEM_EFB_Preis1b);
			State = 1232;
			Match(Angebot1b);
			State = 1233;
			Match(KalkLohn1b);
			State = 1235;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ZusText1b) {
				{
				State = 1234;
				Match(ZusText1b);
				}
			}

			State = 1237;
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
	/// Parses the 1b offer block: any number of EKTLohnAnt1b, the required EKT cost tokens, several
	/// optional overhead tokens in a fixed order, then AGK, WuG and AgbGesSumme.
	/// </summary>
	[RuleVersion(0)]
	public Element_Angebot1bContext element_Angebot1b() {
		Element_Angebot1bContext _localctx = new Element_Angebot1bContext(Context, State);
		EnterRule(_localctx, 82, RULE_element_Angebot1b);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1239;
			Match(ELEM_Angebot1b);
			State = 1243;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// EKTLohnAnt1b repeats zero or more times before the required EKTLohn1b. With zero
			// repeats, the block opens directly with EKTLohn1b.
			while (_la==EKTLohnAnt1b) {
				{
				{
				State = 1240;
				Match(EKTLohnAnt1b);
				}
				}
				State = 1245;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1246;
			Match(EKTLohn1b);
			State = 1247;
			Match(EKTStoffe1b);
			State = 1248;
			Match(EKTGeraete1b);
			State = 1250;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EKTNU1b) {
				{
				State = 1249;
				Match(EKTNU1b);
				}
			}

			State = 1252;
			Match(EKT1b);
			State = 1254;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The six optional overhead tokens are each tested once in a fixed order. A token that
			// appears out of order is left for the required AGK match, which then reports the
			// error.
			if (_la==BGKLohn1b) {
				{
				State = 1253;
				Match(BGKLohn1b);
				}
			}

			State = 1257;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Gehaelter) {
				{
				State = 1256;
				Match(Gehaelter);
				}
			}

			State = 1260;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==RepGeraet) {
				{
				State = 1259;
				Match(RepGeraet);
				}
			}

			State = 1263;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==TransGeraet) {
				{
				State = 1262;
				Match(TransGeraet);
				}
			}

			State = 1266;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==SonderBau) {
				{
				State = 1265;
				Match(SonderBau);
				}
			}

			State = 1269;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BGK) {
				{
				State = 1268;
				Match(BGK);
				}
			}

			State = 1271;
			Match(AGK);
			State = 1272;
			Match(WuG);
			State = 1273;
			Match(AgbGesSumme);
			State = 1274;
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
	/// Parses the 1b calculated-wage block. It has the same shape as the 1a block but uses its own
	/// 1b token types.
	/// </summary>
	[RuleVersion(0)]
	public Element_KalkLohn1bContext element_KalkLohn1b() {
		Element_KalkLohn1bContext _localctx = new Element_KalkLohn1bContext(Context, State);
		EnterRule(_localctx, 84, RULE_element_KalkLohn1b);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1276;
			Match(ELEM_KalkLohn1b);
			State = 1277;
			_la = TokenStream.LA(1);
			// Only PolML or PolBGK may open this block. A PolZuschl token goes to RecoverInline.
			if ( !(_la==PolML || _la==PolBGK) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = 1278;
			Match(Mittellohn1b);
			State = 1279;
			Match(Sozialkosten1b);
			State = 1280;
			Match(LohnNebenK1b);
			State = 1282;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Sonstiges1b) {
				{
				State = 1281;
				Match(Sonstiges1b);
				}
			}

			State = 1284;
			Match(SumKalLohn1b);
			State = 1285;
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
	/// Parses price sheet 1c: VLohn1c, Zuschlag1c and Angebot1c are required in that order, and
	/// ZusText1c is optional.
	/// </summary>
	[RuleVersion(0)]
	public Element_EFB_Preis1cContext element_EFB_Preis1c() {
		Element_EFB_Preis1cContext _localctx = new Element_EFB_Preis1cContext(Context, State);
		EnterRule(_localctx, 86, RULE_element_EFB_Preis1c);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1287;
			Match(ELEM_EFB_Preis1c);
			State = 1288;
			Match(VLohn1c);
			State = 1289;
			Match(Zuschlag1c);
			State = 1290;
			Match(Angebot1c);
			State = 1292;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ZusText1c) {
				{
				State = 1291;
				Match(ZusText1c);
				}
			}

			State = 1294;
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// As in the other rules, the error is kept on the context and recovery resynchronises
			// the stream. ExitRule in the finally block still restores the rule stack.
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
}
