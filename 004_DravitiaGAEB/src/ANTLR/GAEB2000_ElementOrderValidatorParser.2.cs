using System;
using System.IO;
using DFA = Antlr4.Runtime.Dfa.DFA;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;

namespace Dravitia.GAEB.ANTLR {

public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	public GAEB2000_ElementOrderValidatorParser(ITokenStream input) : this(input, Console.Out, Console.Error) { }

	public GAEB2000_ElementOrderValidatorParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
	: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	[RuleVersion(0)]
	public Element_GAEBContext element_GAEB() {
		Element_GAEBContext _localctx = new Element_GAEBContext(Context, State);
		EnterRule(_localctx, 0, RULE_element_GAEB);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = Bezuschl;
			Match(ELEM_GAEB);
			State = BezZeit;
			Match(GAEBInfo);
			State = BGBez;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PrjInfo) {
				{
				State = BG;
				Match(PrjInfo);
				}
			}

			State = BGK;
			_la = TokenStream.LA(1);
			if ( !(_la==108 || _la==191 || _la==313 || _la==337 || _la==387 || _la==460 || _la==469 || _la==545) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = BibGlied;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				State = BGK1a;
				Match(ZusText);
				State = BibGruppe;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = BibKGZuord;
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
	public Element_GAEBInfoContext element_GAEBInfo() {
		Element_GAEBInfoContext _localctx = new Element_GAEBInfoContext(Context, State);
		EnterRule(_localctx, 2, RULE_element_GAEBInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = BibZuord;
			Match(ELEM_GAEBInfo);
			State = BieterNr;
			Match(Version);
			State = BLZ;
			Match(VersMon);
			State = BuchDatum;
			Match(VersJahr);
			State = BuchNrAG;
			Match(Datum);
			State = Datum;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Uhrzeit) {
				{
				State = CPVSchl;
				Match(Uhrzeit);
				}
			}

			State = DebitorNr;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ProgSystem) {
				{
				State = Datum2;
				Match(ProgSystem);
				}
			}

			State = DP;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ProgName) {
				{
				State = DIN277Gruppe;
				Match(ProgName);
				}
			}

			State = EFB_Preis1a;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Zertifikat) {
				{
				State = EAN;
				Match(Zertifikat);
				}
			}

			State = EFB_Preis1c;
			Match(Zeichensatz);
			State = EFB_Preis1d;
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
	public Element_PrjInfoContext element_PrjInfo() {
		Element_PrjInfoContext _localctx = new Element_PrjInfoContext(Context, State);
		EnterRule(_localctx, 4, RULE_element_PrjInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = EKT1b;
			Match(ELEM_PrjInfo);
			State = EKTGeraete1b;
			Match(Name);
			State = EKTLohnAnt1b;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = EKTLohn1b;
				Match(Bez);
				}
			}

			State = EleNr;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Beschreib) {
				{
				State = EKTStoffe1b;
				Match(Beschreib);
				}
			}

			State = EPAnteil2;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Wae) {
				{
				State = Entf;
				Match(Wae);
				State = EP110;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==WaeBez) {
					{
					State = EP;
					Match(WaeBez);
					}
				}

				}
			}

			State = EPAufgl;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Kommunikation) {
				{
				State = EPAnteil4;
				Match(Kommunikation);
				State = EPLohnBis;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = EPVon;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				State = EPLohnMittel;
				Match(ZusText);
				State = ErUhrzeit;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = EtagNr;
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
	public Element_ZusTextContext element_ZusText() {
		Element_ZusTextContext _localctx = new Element_ZusTextContext(Context, State);
		EnterRule(_localctx, 6, RULE_element_ZusText);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = ExtDatZuord;
			Match(ELEM_ZusText);
			State = FaelligDatum;
			_la = TokenStream.LA(1);
			if ( !(_la==Text || _la==TextRTF) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = FertigProz;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ExtDat) {
				{
				State = Faktor;
				Match(ExtDat);
				State = FreierPuffer;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = FrMenge;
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
	public Element_VergabeContext element_Vergabe() {
		Element_VergabeContext _localctx = new Element_VergabeContext(Context, State);
		EnterRule(_localctx, 8, RULE_element_Vergabe);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = GAEBInfo;
			Match(ELEM_Vergabe);
			State = GB;
			Match(DP);
			State = Gehaelter;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VergabeInfo) {
				{
				State = GBZuschl;
				Match(VergabeInfo);
				}
			}

			State = Geraetekosten2;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AG) {
				{
				State = GeraeteKost1a;
				Match(AG);
				}
			}

			State = GwlDauer;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Bedarfstraeger) {
				{
				State = Gesamt1c;
				Match(Bedarfstraeger);
				State = GwlEnde;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = Herstellkosten;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AN) {
				{
				State = GwlProz;
				Match(AN);
				}
			}

			State = InstHaltArt;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfOrt) {
				{
				State = HinweisTx;
				Match(AusfOrt);
				State = ILN;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BenachOrt) {
					{
					State = IDNr;
					Match(BenachOrt);
					}
				}

				}
			}

			State = Kalender;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				State = InstHaltInfo;
				Match(ZusText);
				State = KalkLohn;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = KalkLohn1a;
			Match(LV);
			State = KalName;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LohnAend) {
				{
				State = KalkLohn1b;
				Match(LohnAend);
				}
			}

			State = KatBez;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BauVertragInfo) {
				{
				State = Katalog;
				Match(BauVertragInfo);
				}
			}

			State = KatGlied;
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
	public Element_VergabeInfoContext element_VergabeInfo() {
		Element_VergabeInfoContext _localctx = new Element_VergabeInfoContext(Context, State);
		EnterRule(_localctx, 10, RULE_element_VergabeInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = KatKgr;
			Match(ELEM_VergabeInfo);
			State = KatLB;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Art) {
				{
				State = KatKtr;
				Match(Art);
				}
			}

			State = KatNam;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==SonderArt) {
				{
				State = KatMeEinheit;
				Match(SonderArt);
				}
			}

			State = KEGlied;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Wae) {
				{
				State = KatWaehrung;
				Match(Wae);
				State = KEBereich;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==WaeBez) {
					{
					State = KatZuord;
					Match(WaeBez);
					}
				}

				}
			}

			State = KgrGruppe;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AngebDatum) {
				{
				State = Kgr;
				Match(AngebDatum);
				}
			}

			State = KostTr;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ErDatum) {
				{
				State = KontoNr;
				Match(ErDatum);
				State = Kostenstelle;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==ErUhrzeit) {
					{
					State = Kosten;
					Match(ErUhrzeit);
					}
				}

				}
			}

			State = KPVon;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ZusEnde) {
				{
				State = KPName;
				Match(ZusEnde);
				}
			}

			State = KurzAuf;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AbgabeOrt) {
				{
				State = Ktr;
				Match(AbgabeOrt);
				}
			}

			State = KurztextTA;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfBeginn) {
				{
				State = Kurztext;
				Match(AusfBeginn);
				}
			}

			State = LaenTeilschl;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfEnde) {
				{
				State = Laenge;
				Match(AusfEnde);
				}
			}

			State = Langtext;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrNr) {
				{
				State = LandBez;
				Match(AuftrNr);
				}
			}

			State = LB;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrDatum) {
				{
				State = LangtextTB;
				Match(AuftrDatum);
				}
			}

			State = LfdNr;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AbnahmeArt) {
				{
				State = LeitBeschr;
				Match(AbnahmeArt);
				}
			}

			State = LiefArtNrID;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AbnahmeDatum) {
				{
				State = LiefArtNr;
				Match(AbnahmeDatum);
				}
			}

			State = LiefUhrzeit;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GwlDauer) {
				{
				State = LiefKennZ;
				Match(GwlDauer);
				}
			}

			State = LktGruppe;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GwlEinheit) {
				{
				State = Lkt;
				Match(GwlEinheit);
				}
			}

			State = Lohnkosten1a;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GwlEnde) {
				{
				State = LohnAendSatz;
				Match(GwlEnde);
				}
			}

			State = Lohnkosten2;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfProz) {
				{
				State = Lohnkosten1d;
				Match(AusfProz);
				}
			}

			State = LohnNebenK1b;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GwlProz) {
				{
				State = LohnNebenK1a;
				Match(GwlProz);
				}
			}

			State = LosNr;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==NaInfo) {
				{
				State = Lokalitaet;
				Match(NaInfo);
				State = LVBereich;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = LVInfo;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==InstHaltInfo) {
				{
				State = LVGlied;
				Match(InstHaltInfo);
				}
			}

			State = LVKatInfo;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==RahmVertInfo) {
				{
				State = LVKatDatum;
				Match(RahmVertInfo);
				}
			}

			State = LVPosZuord;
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
	public Element_NaInfoContext element_NaInfo() {
		Element_NaInfoContext _localctx = new Element_NaInfoContext(Context, State);
		EnterRule(_localctx, 12, RULE_element_NaInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = Marke;
			Match(ELEM_NaInfo);
			State = ME;
			Match(NachtrNr);
			State = MeEinheit;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NachtrPhase) {
				{
				State = MeAng;
				Match(NachtrPhase);
				}
			}

			State = MengeProz;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NachtrStatus) {
				{
				State = Mengensplit;
				Match(NachtrStatus);
				}
			}

			State = Mittellohn1a;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NaErsteller) {
				{
				State = Mittellohn;
				Match(NaErsteller);
				}
			}

			State = NachlassProz;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NaGrund) {
				{
				State = NachlassAbs;
				Match(NaGrund);
				}
			}

			State = NachtrStatus;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BezugsLV) {
				{
				State = NachtrPhase;
				Match(BezugsLV);
				}
			}

			State = NaGrund;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NaDatum) {
				{
				State = NaErsteller;
				Match(NaDatum);
				}
			}

			State = Name;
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
	public Element_InstHaltInfoContext element_InstHaltInfo() {
		Element_InstHaltInfoContext _localctx = new Element_InstHaltInfoContext(Context, State);
		EnterRule(_localctx, 14, RULE_element_InstHaltInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = Name2;
			Match(ELEM_InstHaltInfo);
			State = Name3;
			Match(InstHaltArt);
			State = Name4;
			Match(BehandlArt);
			State = NUKosten2;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrUebDat) {
				{
				State = NameStaat;
				Match(AuftrUebDat);
				State = NUKosten1c;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AuftrUebUhr) {
					{
					State = NUKosten1a;
					Match(AuftrUebUhr);
					}
				}

				}
			}

			State = Pachten1a;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrRecht) {
				{
				State = OZ;
				Match(AuftrRecht);
				}
			}

			State = PErsteller;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Terminierung) {
				{
				State = PDatum;
				Match(Terminierung);
				}
			}

			State = PlanInfo;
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

}
