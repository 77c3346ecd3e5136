#pragma warning disable 168, 219, 162
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Dfa;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Sharpen;
namespace Dravitia.GAEB.ANTLR
{
  [System.CLSCompliant(false)]
  [System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
  public partial class GAEB2000_ElementOrderValidatorParser : Parser
  {
    protected static DFA[] decisionToDFA;
    protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
    public const int ELEM_GAEB = 1, ELEM_GAEBInfo = 2, ELEM_PrjInfo = 3, ELEM_ZusText = 4;
    public const int ELEM_Vergabe = 5, ELEM_VergabeInfo = 6, ELEM_NaInfo = 7, ELEM_InstHaltInfo = 8, ELEM_RahmVertInfo = 9;
    public const int ELEM_AG = 10, ELEM_Adresse = 11, ELEM_KatZuord = 12, ELEM_Bank = 13, ELEM_Bedarfstraeger = 14;
    public const int ELEM_AN = 15, ELEM_BG = 16, ELEM_AusfOrt = 17, ELEM_BenachOrt = 18;
    public const int ELEM_LV = 19, ELEM_LVInfo = 20, ELEM_LVGlied = 21, ELEM_Hinweis = 22, ELEM_Beschreibung = 23;
    public const int ELEM_STLBBau = 24, ELEM_AusfBeschr = 25, ELEM_LVBereich = 26, ELEM_Position = 27;

    public const int ELEM_Mengensplit = 28, ELEM_Aufmass = 29, ELEM_UnterBeschr = 30, ELEM_Produkt = 31;
    public const int ELEM_Artikel = 32, ELEM_ZuschlPosition = 33, ELEM_LosGr = 34, ELEM_LohnAend = 35, ELEM_BauVertragInfo = 36;

    public const int ELEM_EFB_Preis1a = 37, ELEM_KalkLohn1a = 38, ELEM_Zuschlag1a = 39, ELEM_Angebot1a = 40, ELEM_EFB_Preis1b = 41;

    public const int ELEM_Angebot1b = 42, ELEM_KalkLohn1b = 43, ELEM_EFB_Preis1c = 44, ELEM_VLohn1c = 45, ELEM_Zuschlag1c = 46;

    public const int ELEM_Angebot1c = 47, ELEM_EFB_Preis1d = 48, ELEM_VLohn1d = 49, ELEM_Angebot1d = 50;
    public const int ELEM_EFB_Preis2 = 51, ELEM_Rechnung = 52, ELEM_ReInfo = 53;

    public const int ELEM_LVKatalog = 54, ELEM_LVKatInfo = 55, ELEM_Katalog = 56, ELEM_KatMeEinheit = 57, ELEM_KatWaehrung = 58;

    public const int ELEM_KatKtr = 59, ELEM_KatLB = 60, ELEM_KatGlied = 61;
    public const int ELEM_LBGruppe = 62, ELEM_KatKgr = 63, ELEM_KgrGruppe = 64;

    public const int ELEM_KatLkt = 65, ELEM_LktGruppe = 66, ELEM_KatDIN277 = 67;
    public const int ELEM_DIN277Gruppe = 68, ELEM_KostErm = 69, ELEM_KEInfo = 70;

    public const int ELEM_KEGlied = 71, ELEM_KEBereich = 72, ELEM_KEElement = 73;

    public const int ELEM_TeilLstRef = 74, ELEM_Raumbuch = 75, ELEM_RaumInfo = 76;
    public const int ELEM_RaumGlied = 77, ELEM_Lokalitaet = 78, ELEM_Ablaufplanung = 79, ELEM_PlanInfo = 80;
    public const int ELEM_Kalendarium = 81, ELEM_Tagestyp = 82, ELEM_Kalender = 83, ELEM_KalPeriode = 84;

    public const int ELEM_Bibliothek = 85, ELEM_BibGlied = 86, ELEM_BibGruppe = 87, ELEM_ExtDatZuord = 88, ELEM_Vorgang = 89;
    public const int ELEM_VorgangInfo = 90, ELEM_Termin = 91, ELEM_VBibZuord = 92, ELEM_LVPosZuord = 93, ELEM_Abhaengigkeit = 94;

    public const int ELEM_Restriktion = 95, ELEM_ZusatzInfo = 96;

    public const int ELEM_Bestellung = 97, ELEM_BestInfo = 98, ELEM_BestLieferant = 99, ELEM_BestKunde = 100;
    public const int ELEM_BestLieferort = 101, ELEM_BestPosition = 102;
    public const int AbgabeDatum = 103, AbgabeOrt = 104, AbgabeWoche = 105, Abhaengigkeit = 106, AbhgTyp = 107;
    public const int Ablaufplanung = 108, AbnahmeArt = 109, AbnahmeDatum = 110, ABNr = 111;
    public const int AbrArt = 112, Adresse = 113, AG = 114, AgbGesSum1c = 115;

    public const int AgbGesSum1d = 116, AgbGesSumme = 117, AGK = 118, AGK1a = 119;
    public const int AGK1c = 120, Alternativ = 121, AME = 122, AN = 123;
    public const int AnfrArt = 124, AnfrNrKunde = 125, AngebDatum = 126, AngebNrLief = 127;

    public const int Angebot1a = 128, Angebot1b = 129, Angebot1c = 130, Angebot1d = 131;
    public const int Ansatz = 132, Ansatz091 = 133, AnsprPartner = 134;

    public const int Anzahl = 135, AnzEPAnteile = 136;

    public const int Art = 137, ArtBevBew = 138;
    public const int ArtBranche = 139, ArtHinweis = 140, Artikel = 141, ArtKomm = 142;

    public const int ArtKurztext = 143, ArtLangtext = 144, ArtMenge = 145;

    public const int ArtNr = 146, ArtNrID = 147, ArtNU = 148, ArtStaat = 149;
    public const int AufAbGebot = 150, Aufmass = 151, AufmassInfo = 152;

    public const int AuftrDatum = 153, AuftrGesWert = 154, AuftrMaxWert = 155;
    public const int AuftrMinWert = 156, AuftrMinZuschl = 157, AuftrNr = 158, AuftrRecht = 159;

    public const int AuftrUebDat = 160, AuftrUebUhr = 161, AuftrWertSchl = 162;
    public const int AusfBeginn = 163, AusfBeschr = 164, AusfBez = 165;

    public const int AusfEnde = 166, AusfNr = 167, AusfOrt = 168;
    public const int AusfOrtIdNr = 169, AusfOrtName = 170, AusfProz = 171, Ausnahmen = 172;

    public const int Bank = 173, Basiswaehrung = 174;
    public const int Baustelle1a = 175, BauVertragInfo = 176;

    public const int Beauftragt = 177, BedAnteilAbs = 178, BedAnteilProz = 179;
    public const int Bedarf = 180, BedarfAuftr = 181, Bedarfstraeger = 182;
    public const int BedarfTrIdNr = 183, BedarfTrName = 184, BehandlArt = 185;

    public const int BenachOrt = 186, BenachOrtIdNr = 187, BenachOrtName = 188;

    public const int Beschreib = 189, Beschreibung = 190, Bestellung = 191;

    public const int BestInfo = 192, BestKunde = 193, BestLieferant = 194;

    public const int BestLieferort = 195, BestNr = 196, BestPosition = 197;

    public const int BestZusText = 198, Bez = 199, BezBezugLohn = 200;
    public const int BezEPAnteil1 = 201, BezEPAnteil6 = 202, BezTx = 203;

    public const int BezugAusfNr = 204, BezugBeschr = 205, BezugOZ = 206;
    public const int BezugsLV = 207, Bezuschl = 208, BezZeit = 209, BG = 210;

    public const int BGBez = 211, BGDatum = 212, BGK = 213, BGK1a = 214;
    public const int BGKLohn1b = 215, BGNr = 216, BibGlied = 217;

    public const int BibGr = 218, BibGruppe = 219, BibKGZuord = 220;
    public const int Bibliothek = 221, BibZuord = 222, BieterNr = 223, BLZ = 224;

    public const int BuchDatum = 225, BuchNrAG = 226, CPVSchl = 227;

    public const int Datum = 228, Datum1 = 229, Datum2 = 230, DebitorNr = 231;

    public const int DIN277Eintr = 232, DIN277Gruppe = 233, DP = 234;
    public const int DVNr = 235, EAN = 236, EFB_Preis1a = 237;

    public const int EFB_Preis1b = 238, EFB_Preis1c = 239, EFB_Preis1d = 240;
    public const int EFB_Preis2 = 241, EKT1b = 242, EKTGeraete1b = 243;

    public const int EKTLohn1b = 244, EKTLohnAnt1b = 245, EKTNU1b = 246;
    public const int EKTStoffe1b = 247, EleNr = 248, Email = 249, Entf = 250;

    public const int EP = 251, EP110 = 252, EPAnteil1 = 253, EPAnteil2 = 254, EPAnteil3 = 255;
    public const int EPAnteil4 = 256, EPAnteil5 = 257, EPAnteil6 = 258, EPAufgl = 259;
    public const int EPBis = 260, EPLohnBis = 261, EPLohnMittel = 262;

    public const int EPLohnVon = 263, EPMittel = 264, EPVon = 265;
    public const int ErDatum = 266, ErUhrzeit = 267, EtagNr = 268;

    public const int ExtDat = 269, ExtDatZuord = 270, FaelligDatum = 271, Faktor = 272;
    public const int Fax = 273, FertigLMenge = 274, FertigProz = 275, FNR = 276;

    public const int FreierPuffer = 277, FrMenge = 278, GAEB = 279;
    public const int GAEBInfo = 280, GB = 281, GBZuschl = 282, Gehaelter = 283;

    public const int Gehaelter1a = 284, GeraeteKost1a = 285, Geraetekosten2 = 286;
    public const int Gesamt1a = 287, Gesamt1c = 288, GesamtPuffer = 289;

    public const int GliedNiv = 290, GwlDauer = 291, GwlEinheit = 292;

    public const int GwlEnde = 293, GwlProz = 294, Herstellkosten = 295;

    public const int Hinweis = 296, HinweisTx = 297, IDNr = 298, ILN = 299;

    public const int Inhalt = 300, InstHaltArt = 301, InstHaltAuftr = 302, InstHaltInfo = 303;

    public const int Isttermin = 304, Kalendarium = 305, Kalender = 306;
    public const int KalIdent = 307, KalkLohn = 308, KalkLohn1a = 309;

    public const int KalkLohn1b = 310, KalName = 311, KalPeriode = 312;

    public const int Katalog = 313, KatBez = 314, KatDIN277 = 315;

    public const int KatGlied = 316, KatId = 317, KatKgr = 318, KatKtr = 319;

    public const int KatLB = 320, KatLkt = 321, KatMeEinheit = 322;

    public const int KatNam = 323, KatSchl = 324, KatWaehrung = 325;

    public const int KatZuord = 326, KEBereich = 327, KEElement = 328;

    public const int KEGlied = 329, KEInfo = 330, Kgr = 331, KgrGruppe = 332;

    public const int Kommunikation = 333, KontoNr = 334;
    public const int Kosten = 335, Kostenstelle = 336;

    public const int KostErm = 337, KostTr = 338, KPIdent = 339, KPName = 340;

    public const int KPVon = 341, KreditorNr = 342, Ktr = 343;

    public const int KurzAuf = 344, KurzLang = 345, Kurztext = 346;

    public const int KurztextTA = 347, KZ = 348, Laenge = 349;

    public const int LaenTeilschl = 350, Lagerware = 351, LandBez = 352;

    public const int Langtext = 353, LangtextTA = 354, LangtextTB = 355;

    public const int LB = 356, LBGruppe = 357, LeitBeschr = 358, LfdNr = 359;

    public const int LiefArt = 360, LiefArtNr = 361, LiefArtNrID = 362;

    public const int LiefDatum = 363, LiefKennZ = 364, LiefUhrzeit = 365;

    public const int LiefWoche = 366, Lkt = 367, LktGruppe = 368;

    public const int LohnAend = 369, LohnAendSatz = 370, Lohnkosten1a = 371;
    public const int Lohnkosten1c = 372, Lohnkosten1d = 373, Lohnkosten2 = 374;

    public const int LohnNebenK = 375, LohnNebenK1a = 376, LohnNebenK1b = 377;

    public const int LohnNebenKost = 378, Lokalitaet = 379, LosGr = 380;
    public const int LosGrNr = 381, LosNr = 382, LV = 383, LVBereich = 384;

    public const int LVGlied = 385, LVInfo = 386, LVKatalog = 387;

    public const int LVKatDatum = 388, LVKatInfo = 389, LVName = 390;

    public const int LVPosZuord = 391, Mandant = 392, Marke = 393;

    public const int ME = 394, MeAng = 395, MeEinheit = 396, Menge = 397;

    public const int Mengensplit = 398, MengeProz = 399, MindPrAnteil = 400;

    public const int Mittellohn = 401, Mittellohn1a = 402, Mittellohn1b = 403;
    public const int NachlassAbs = 404, NachlassProz = 405, NachtrNr = 406;

    public const int NachtrPhase = 407, NachtrStatus = 408, NaDatum = 409;
    public const int NaErsteller = 410, NaGrund = 411, NaInfo = 412;

    public const int Name = 413, Name1 = 414, Name2 = 415, Name3 = 416;

    public const int Name4 = 417, NameStaat = 418, NUKosten1a = 419;
    public const int NUKosten1c = 420, NUKosten1d = 421, NUKosten2 = 422;

    public const int Ort = 423, OZ = 424, Pachten1a = 425, PBezeich = 426;
    public const int PDatum = 427, PErsteller = 428, PIdxFeld = 429;

    public const int PlanInfo = 430, PLetztAktDat = 431, PLZ = 432;

    public const int PNummer = 433, PolBGK = 434, PolML = 435, PolZuschl = 436;

    public const int Position = 437, PosKennZ = 438, PrBasis = 439;

    public const int PrBindDatum = 440, PrBrutto = 441, PreisInfo = 442;
    public const int PRevDatum = 443, PRevNum = 444, PrjInfo = 445, PrNetto = 446;

    public const int Produkt = 447, ProgName = 448, ProgSystem = 449, PSPIndex = 450;

    public const int PStatus = 451, PVerantwort = 452, RahmVertInfo = 453;

    public const int RahmVertrBeg = 454, RahmVertrBez = 455, RahmVertrDat = 456;
    public const int RahmVertrDau = 457, RahmVertrEnd = 458, RahmVertrVers = 459;

    public const int Raumbuch = 460, RaumGlied = 461, RaumInfo = 462;

    public const int RaumKennz = 463, RaumKoord = 464, ReAG = 465, ReAnteil = 466;
    public const int ReArt = 467, ReBez = 468, Rechnung = 469;

    public const int ReDatum = 470, ReInfo = 471, RelAbs = 472;

    public const int ReMenge = 473, ReNr = 474, RepGeraet = 475;

    public const int RePruef = 476, Restriktion = 477, ReTyp = 478;

    public const int ReZahl = 479, RTyp = 480, SkProz = 481, SkTage = 482;

    public const int SonderArt = 483, SonderBau = 484, Sonderkosten1a = 485;
    public const int Sonderkosten1c = 486, Sonderkosten1d = 487;

    public const int Sonstiges1a = 488, Sonstiges1b = 489, Sozialkosten = 490;
    public const int Sozialkosten1a = 491, Sozialkosten1b = 492, SPos = 493;

    public const int StdVSatz = 494, STLBBau = 495, STLBBauIdent = 496;

    public const int STLBBauKat = 497, StLNr = 498, StoffGK1c = 499;

    public const int Stoffkosten1a = 500, Stoffkosten1c = 501, Stoffkosten1d = 502;

    public const int Stoffkosten2 = 503, StPos = 504, Strasse = 505, Stunden = 506;

    public const int SumKalLohn1a = 507, SumKalLohn1b = 508, Summe = 509;

    public const int SummeBrutto = 510, SummeNachNL = 511, SummeNachZu = 512;

    public const int SummePsch = 513, Tagesmodell = 514, Tagestyp = 515;

    public const int TeilLstRef = 516, Teilschl = 517, Telefon = 518, Termin = 519;

    public const int TerminArt = 520, Terminierung = 521, Text = 522;

    public const int TextRTF = 523, Titel = 524, TLKNr = 525, TransGeraet = 526;

    public const int TTArt = 527, TTIdent = 528, TTName = 529, Typ = 530;

    public const int UbNr = 531, Uhrzeit = 532, UnterBeschr = 533;

    public const int UnterPosNr = 534, USt = 535, UStIdent = 536;

    public const int VaMenge = 537, Variable = 538, VBez = 539;

    public const int VBibZuord = 540, VDauer = 541, VDauerDim = 542;

    public const int VEndeDat = 543, VEndeUhr = 544, Vergabe = 545;
    public const int VergabeInfo = 546, VergNr = 547, VersArt = 548, Version = 549;

    public const int VersJahr = 550, VersMon = 551, VErstelldat = 552;

    public const int VErsteller = 553, VIdent = 554, VLMAufwand = 555;
    public const int VLMDim = 556, VLMenge = 557, VLMName = 558, VLohn = 559;

    public const int VLohn1c = 560, VLohn1d = 561, Vorgang = 562, VorgangInfo = 563;
    public const int VorgIdent = 564;

    public const int VParentIdent = 565, VStartDat = 566, VStartUhr = 567;

    public const int VStatus = 568, VStatusDat = 569, VStatusVon = 570;

    public const int VTakt = 571, VTyp = 572, VZA = 573, VZAmax = 574;

    public const int VZeiteinheit = 575, Wae = 576, WaeBez = 577, Waehrung = 578;

    public const int Wertfluss = 579, WuG = 580, WuG1a = 581, WuG1c = 582;

    public const int Zahlung = 583, ZahlZiel = 584, Zeichensatz = 585;

    public const int Zeit = 586, Zeitspanne = 587, Zertifikat = 588;

    public const int ZusatzInfo = 589, Zuschlag = 590, Zuschlag1a = 591;

    public const int Zuschlag1c = 592, ZuschlagAbs = 593, ZuschlAGK = 594;
    public const int ZuschlagProz = 595, ZuschlArt = 596, ZuschlKL = 597;

    public const int ZuschlML = 598, ZuschlPosition = 599, ZuschlSozialK = 600;

    public const int ZuschlTMenge = 601, ZusEnde = 602, ZusText = 603;

    public const int ZusText1a = 604, ZusText1b = 605, ZusText1c = 606;
    public const int ZusText1d = 607, ZwSumme = 608, ZZGruppeNr = 609;
    public const int ZZLfdNr = 610, ZZVGruppeNr = 611, ZZVLfdNr = 612;
    public const int Else = 613;
    public const int
      RULE_element_GAEB = 0, RULE_element_GAEBInfo = 1, RULE_element_PrjInfo = 2, RULE_element_ZusText = 3,
      RULE_element_Vergabe = 4, RULE_element_VergabeInfo = 5, RULE_element_NaInfo = 6, RULE_element_InstHaltInfo = 7,
      RULE_element_RahmVertInfo = 8, RULE_element_AG = 9, RULE_element_Adresse = 10, RULE_element_KatZuord = 11,
      RULE_element_Bank = 12, RULE_element_Bedarfstraeger = 13, RULE_element_AN = 14, RULE_element_BG = 15,
      RULE_element_AusfOrt = 16, RULE_element_BenachOrt = 17, RULE_element_LV = 18, RULE_element_LVInfo = 19,
      RULE_element_LVGlied = 20, RULE_element_Hinweis = 21, RULE_element_Beschreibung = 22,
      RULE_element_STLBBau = 23, RULE_element_AusfBeschr = 24, RULE_element_LVBereich = 25, RULE_element_Position = 26,
      RULE_element_Mengensplit = 27, RULE_element_Aufmass = 28, RULE_element_UnterBeschr = 29,
      RULE_element_Produkt = 30, RULE_element_Artikel = 31, RULE_element_ZuschlPosition = 32,
      RULE_element_LosGr = 33, RULE_element_LohnAend = 34, RULE_element_BauVertragInfo = 35,
      RULE_element_EFB_Preis1a = 36, RULE_element_KalkLohn1a = 37, RULE_element_Zuschlag1a = 38,
      RULE_element_Angebot1a = 39, RULE_element_EFB_Preis1b = 40, RULE_element_Angebot1b = 41,
      RULE_element_KalkLohn1b = 42, RULE_element_EFB_Preis1c = 43, RULE_element_VLohn1c = 44,
      RULE_element_Zuschlag1c = 45, RULE_element_Angebot1c = 46, RULE_element_EFB_Preis1d = 47,
      RULE_element_VLohn1d = 48, RULE_element_Angebot1d = 49, RULE_element_EFB_Preis2 = 50,
      RULE_element_Rechnung = 51, RULE_element_ReInfo = 52, RULE_element_LVKatalog = 53, RULE_element_LVKatInfo = 54,
      RULE_element_Katalog = 55, RULE_element_KatMeEinheit = 56, RULE_element_KatWaehrung = 57,
      RULE_element_KatKtr = 58, RULE_element_KatLB = 59, RULE_element_KatGlied = 60, RULE_element_LBGruppe = 61,
      RULE_element_KatKgr = 62, RULE_element_KgrGruppe = 63, RULE_element_KatLkt = 64, RULE_element_LktGruppe = 65,
      RULE_element_KatDIN277 = 66, RULE_element_DIN277Gruppe = 67, RULE_element_KostErm = 68,
      RULE_element_KEInfo = 69, RULE_element_KEGlied = 70, RULE_element_KEBereich = 71,
      RULE_element_KEElement = 72, RULE_helper_KEElement = 73, RULE_element_TeilLstRef = 74,
      RULE_element_Raumbuch = 75, RULE_element_RaumInfo = 76, RULE_element_RaumGlied = 77,
      RULE_element_Lokalitaet = 78, RULE_element_Ablaufplanung = 79, RULE_element_PlanInfo = 80,
      RULE_element_Kalendarium = 81, RULE_element_Tagestyp = 82, RULE_element_Kalender = 83,
      RULE_element_KalPeriode = 84, RULE_element_Bibliothek = 85, RULE_element_BibGlied = 86,
      RULE_element_BibGruppe = 87, RULE_element_ExtDatZuord = 88, RULE_element_Vorgang = 89,
      RULE_element_VorgangInfo = 90, RULE_element_Termin = 91, RULE_element_VBibZuord = 92, RULE_element_LVPosZuord = 93,
      RULE_element_Abhaengigkeit = 94, RULE_element_Restriktion = 95, RULE_element_ZusatzInfo = 96,
      RULE_element_Bestellung = 97, RULE_element_BestInfo = 98, RULE_element_BestLieferant = 99,
      RULE_element_BestKunde = 100, RULE_element_BestLieferort = 101, RULE_element_BestPosition = 102,
      RULE_compileUnit = 103;
    public static readonly string[] ruleNames = new string[] {
      "element_GAEB", "element_GAEBInfo", "element_PrjInfo", "element_ZusText",
      "element_Vergabe", "element_VergabeInfo", "element_NaInfo", "element_InstHaltInfo",
      "element_RahmVertInfo", "element_AG", "element_Adresse", "element_KatZuord",
      "element_Bank", "element_Bedarfstraeger", "element_AN", "element_BG",
      "element_AusfOrt", "element_BenachOrt", "element_LV", "element_LVInfo",
      "element_LVGlied", "element_Hinweis", "element_Beschreibung", "element_STLBBau",
      "element_AusfBeschr", "element_LVBereich", "element_Position", "element_Mengensplit",
      "element_Aufmass", "element_UnterBeschr", "element_Produkt", "element_Artikel",
      "element_ZuschlPosition", "element_LosGr", "element_LohnAend", "element_BauVertragInfo",
      "element_EFB_Preis1a", "element_KalkLohn1a", "element_Zuschlag1a", "element_Angebot1a",
      "element_EFB_Preis1b", "element_Angebot1b", "element_KalkLohn1b", "element_EFB_Preis1c",
      "element_VLohn1c", "element_Zuschlag1c", "element_Angebot1c", "element_EFB_Preis1d",
      "element_VLohn1d", "element_Angebot1d", "element_EFB_Preis2", "element_Rechnung",
      "element_ReInfo", "element_LVKatalog", "element_LVKatInfo", "element_Katalog",
      "element_KatMeEinheit", "element_KatWaehrung", "element_KatKtr", "element_KatLB",
      "element_KatGlied", "element_LBGruppe", "element_KatKgr", "element_KgrGruppe",
      "element_KatLkt", "element_LktGruppe", "element_KatDIN277", "element_DIN277Gruppe",
      "element_KostErm", "element_KEInfo", "element_KEGlied", "element_KEBereich",
      "element_KEElement", "helper_KEElement", "element_TeilLstRef", "element_Raumbuch",
      "element_RaumInfo", "element_RaumGlied", "element_Lokalitaet", "element_Ablaufplanung",
      "element_PlanInfo", "element_Kalendarium", "element_Tagestyp", "element_Kalender",
      "element_KalPeriode", "element_Bibliothek", "element_BibGlied", "element_BibGruppe",
      "element_ExtDatZuord", "element_Vorgang", "element_VorgangInfo", "element_Termin",
      "element_VBibZuord", "element_LVPosZuord", "element_Abhaengigkeit", "element_Restriktion",
      "element_ZusatzInfo", "element_Bestellung", "element_BestInfo", "element_BestLieferant",
      "element_BestKunde", "element_BestLieferort", "element_BestPosition", "compileUnit"
    };

    private static readonly string[] _LiteralNames = new string[] {
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null, null, null, null, null, null,
      null, null, null, null, null, null, null,
      "'AbgabeDatum'", "'AbgabeOrt'", "'AbgabeWoche'", "'Abhaengigkeit'",
      "'AbhgTyp'", "'Ablaufplanung'", "'AbnahmeArt'", "'AbnahmeDatum'", "'ABNr'",
      "'AbrArt'", "'Adresse'", "'AG'", "'AgbGesSum1c'", "'AgbGesSum1d'", "'AgbGesSumme'",
      "'AGK'", "'AGK1a'", "'AGK1c'", "'Alternativ'", "'AME'", "'AN'", "'AnfrArt'",
      "'AnfrNrKunde'", "'AngebDatum'", "'AngebNrLief'", "'Angebot1a'", "'Angebot1b'",
      "'Angebot1c'", "'Angebot1d'", "'Ansatz'", "'Ansatz091'", "'AnsprPartner'",
      "'Anzahl'", "'AnzEPAnteile'", "'Art'", "'ArtBevBew'", "'ArtBranche'",
      "'ArtHinweis'", "'Artikel'", "'ArtKomm'", "'ArtKurztext'", "'ArtLangtext'",
      "'ArtMenge'", "'ArtNr'", "'ArtNrID'", "'ArtNU'", "'ArtStaat'", "'AufAbGebot'",
      "'Aufmass'", "'AufmassInfo'", "'AuftrDatum'", "'AuftrGesWert'", "'AuftrMaxWert'",
      "'AuftrMinWert'", "'AuftrMinZuschl'", "'AuftrNr'", "'AuftrRecht'",
      "'AuftrUebDat'", "'AuftrUebUhr'", "'AuftrWertSchl'", "'AusfBeginn'",
      "'AusfBeschr'", "'AusfBez'", "'AusfEnde'", "'AusfNr'", "'AusfOrt'",
      "'AusfOrtID'", "'AusfOrtName'", "'AusfProz'", "'Ausnahmen'", "'Bank'",
      "'Basiswaehrung'", "'Baustelle1a'", "'BauVertragInfo'", "'Beauftragt'",
      "'BedAnteilAbs'", "'BedAnteilProz'", "'Bedarf'", "'BedarfAuftr'",
      "'Bedarfstraeger'", "'BedarfTrID'", "'BedarfTrName'", "'BehandlArt'",
      "'BenachOrt'", "'BenachOrtID'", "'BenachOrtName'", "'Beschreib'",
      "'Beschreibung'", "'Bestellung'", "'BestInfo'", "'BestKunde'", "'BestLieferant'",
      "'BestLieferort'", "'BestNr'", "'BestPosition'", "'BestZusText'",
      "'Bez'", "'BezBezugLohn'", "'BezEPAnteil1'", "'BezEPAnteil6'", "'BezTx'",
      "'BezugAusfNr'", "'BezugBeschr'", "'BezugOZ'", "'BezugsLV'", "'Bezuschl'",
      "'BezZeit'", "'BG'", "'BGBez'", "'BGDatum'", "'BGK'", "'BGK1a'", "'BGKLohn1b'",
      "'BGNr'", "'BibGlied'", "'BibGr'", "'BibGruppe'", "'BibKGZuord'", "'Bibliothek'",
      "'BibZuord'", "'BieterNr'", "'BLZ'", "'BuchDatum'", "'BuchNrAG'", "'CPVSchl'",
      "'Datum'", "'Datum1'", "'Datum2'", "'DebitorNr'", "'DIN277Eintr'",
      "'DIN277Gruppe'", "'DP'", "'DVNr'", "'EAN'", "'EFB_Preis1a'", "'EFB_Preis1b'",
      "'EFB_Preis1c'", "'EFB_Preis1d'", "'EFB_Preis2'", "'EKT1b'", "'EKTGeraete1b'",
      "'EKTLohn1b'", "'EKTLohnAnt1b'", "'EKTNU1b'", "'EKTStoffe1b'", "'EleNr'",
      "'Email'", "'Entf'", "'EP'", "'EP110'", "'EPAnteil1'", "'EPAnteil2'",
      "'EPAnteil3'", "'EPAnteil4'", "'EPAnteil5'", "'EPAnteil6'", "'EPAufgl'",
      "'EPBis'", "'EPLohnBis'", "'EPLohnMittel'", "'EPLohnVon'", "'EPMittel'",
      "'EPVon'", "'ErDatum'", "'ErUhrzeit'", "'EtagNr'", "'ExtDat'", "'ExtDatZuord'",
      "'FaelligDatum'", "'Faktor'", "'Fax'", "'FertigLMenge'", "'FertigProz'",
      "'FNR'", "'FreierPuffer'", "'FrMenge'", "'GAEB'", "'GAEBInfo'", "'GB'",
      "'GBZuschl'", "'Gehaelter'", "'Gehaelter1a'", "'GeraeteKost1a'", "'Geraetekosten2'",
      "'Gesamt1a'", "'Gesamt1c'", "'GesamtPuffer'", "'GliedNiv'", "'GwlDauer'",
      "'GwlEinheit'", "'GwlEnde'", "'GwlProz'", "'Herstellkosten'", "'Hinweis'",
      "'HinweisTx'", "'IDNr'", "'ILN'", "'Inhalt'", "'InstHaltArt'", "'InstHaltAuftr'",
      "'InstHaltInfo'", "'Isttermin'", "'Kalendarium'", "'Kalender'", "'KalIdent'",
      "'KalkLohn'", "'KalkLohn1a'", "'KalkLohn1b'", "'KalName'", "'KalPeriode'",
      "'Katalog'", "'KatBez'", "'KatDIN277'", "'KatGlied'", "'KatId'", "'KatKgr'",
      "'KatKtr'", "'KatLB'", "'KatLkt'", "'KatMeEinheit'", "'KatNam'", "'KatSchl'",
      "'KatWaehrung'", "'KatZuord'", "'KEBereich'", "'KEElement'", "'KEGlied'",
      "'KEInfo'", "'Kgr'", "'KgrGruppe'", "'Kommunikation'", "'KontoNr'",
      "'Kosten'", "'Kostenstelle'", "'KostErm'", "'KostTr'", "'KPIdent'",
      "'KPName'", "'KPVon'", "'KreditorNr'", "'Ktr'", "'KurzAuf'", "'KurzLang'",
      "'Kurztext'", "'KurztextTA'", "'KZ'", "'Laenge'", "'LaenTeilschl'",
      "'Lagerware'", "'LandBez'", "'Langtext'", "'LangtextTA'", "'LangtextTB'",
      "'LB'", "'LBGruppe'", "'LeitBeschr'", "'LfdNr'", "'LiefArt'", "'LiefArtNr'",
      "'LiefArtNrID'", "'LiefDatum'", "'LiefKennZ'", "'LiefUhrzeit'", "'LiefWoche'",
      "'Lkt'", "'LktGruppe'", "'LohnAend'", "'LohnAendSatz'", "'Lohnkosten1a'",
      "'Lohnkosten1c'", "'Lohnkosten1d'", "'Lohnkosten2'", "'LohnNebenK'",
      "'LohnNebenK1a'", "'LohnNebenK1b'", "'LohnNebenKost'", "'Lokalitaet'",
      "'LosGr'", "'LosGrNr'", "'LosNr'", "'LV'", "'LVBereich'", "'LVGlied'",
      "'LVInfo'", "'LVKatalog'", "'LVKatDatum'", "'LVKatInfo'", "'LVName'",
      "'LVPosZuord'", "'Mandant'", "'Marke'", "'ME'", "'MeAng'", "'MeEinheit'",
      "'Menge'", "'Mengensplit'", "'MengeProz'", "'MindPrAnteil'", "'Mittellohn'",
      "'Mittellohn1a'", "'Mittellohn1b'", "'NachlassAbs'", "'NachlassProz'",
      "'NachtrNr'", "'NachtrPhase'", "'NachtrStatus'", "'NaDatum'", "'NaErsteller'",
      "'NaGrund'", "'NaInfo'", "'Name'", "'Name1'", "'Name2'", "'Name3'",
      "'Name4'", "'NameStaat'", "'NUKosten1a'", "'NUKosten1c'", "'NUKosten1d'",
      "'NUKosten2'", "'Ort'", "'OZ'", "'Pachten1a'", "'PBezeich'", "'PDatum'",
      "'PErsteller'", "'PIdxFeld'", "'PlanInfo'", "'PLetztAktDat'", "'PLZ'",
      "'PNummer'", "'PoLBGK'", "'PoLML'", "'PolZuschl'", "'Position'",
      "'PosKennZ'", "'PrBasis'", "'PrBindDatum'", "'PrBrutto'", "'PreisInfo'",
      "'PRevDatum'", "'PRevNum'", "'PrjInfo'", "'PrNetto'", "'Produkt'",
      "'ProgName'", "'ProgSystem'", "'PSPIndex'", "'PStatus'", "'PVerantwort'",
      "'RahmVertInfo'", "'RahmVertrBeg'", "'RahmVertrBez'", "'RahmVertrDat'",
      "'RahmVertrDau'", "'RahmVertrEnd'", "'RahmVertrVers'", "'Raumbuch'",
      "'RaumGlied'", "'RaumInfo'", "'RaumKennz'", "'RaumKoord'", "'ReAG'",
      "'ReAnteil'", "'ReArt'", "'ReBez'", "'Rechnung'", "'ReDatum'", "'ReInfo'",
      "'RelAbs'", "'ReMenge'", "'ReNr'", "'RepGeraet'", "'RePruef'", "'Restriktion'",
      "'ReTyp'", "'ReZahl'", "'RTyp'", "'SkProz'", "'SkTage'", "'SonderArt'",
      "'SonderBau'", "'Sonderkosten1a'", "'Sonderkosten1c'", "'Sonderkosten1d'",
      "'Sonstiges1a'", "'Sonstiges1b'", "'Sozialkosten'", "'Sozialkosten1a'",
      "'Sozialkosten1b'", "'SPos'", "'StdVSatz'", "'STLBBau'", "'STLBBauID'",
      "'STLBBauKat'", "'StLNr'", "'StoffGK1c'", "'Stoffkosten1a'", "'Stoffkosten1c'",
      "'Stoffkosten1d'", "'Stoffkosten2'", "'StPos'", "'Strasse'", "'Stunden'",
      "'SumKalLohn1a'", "'SumKalLohn1b'", "'Summe'", "'SummeBrutto'", "'SummeNachNL'",
      "'SummeNachZu'", "'SummePsch'", "'Tagesmodell'", "'Tagestyp'", "'TeilLstRef'",
      "'Teilschl'", "'Telefon'", "'Termin'", "'TerminArt'", "'Terminierung'",
      "'Text'", "'TextRTF'", "'Titel'", "'TLKNr'", "'TransGeraet'", "'TTArt'",
      "'TTIdent'", "'TTName'", "'Typ'", "'UbNr'", "'Uhrzeit'", "'UnterBeschr'",
      "'UnterPosNr'", "'USt'", "'UStIdent'", "'VaMenge'", "'Variable'", "'VBez'",
      "'VBibZuord'", "'VDauer'", "'VDauerDim'", "'VEndeDat'", "'VEndeUhr'",
      "'Vergabe'", "'VergabeInfo'", "'VergNr'", "'VersArt'", "'Version'",
      "'VersJahr'", "'VersMon'", "'VErstelldat'", "'VErsteller'", "'VIdent'",
      "'VLMAufwand'", "'VLMDim'", "'VLMenge'", "'VLMName'", "'VLohn'", "'VLohn1c'",
      "'VLohn1d'", "'Vorgang'", "'VorgangInfo'", "'VorgIdent'", "'VParentIdent'",
      "'VStartDat'", "'VStartUhr'", "'VStatus'", "'VStatusDat'", "'VStatusVon'",
      "'VTakt'", "'VTyp'", "'VZA'", "'VZAmax'", "'VZeiteinheit'", "'Wae'",
      "'WaeBez'", "'Waehrung'", "'Wertfluss'", "'WuG'", "'WuG1a'", "'WuG1c'",
      "'Zahlung'", "'ZahlZiel'", "'Zeichensatz'", "'Zeit'", "'Zeitspanne'",
      "'Zertifikat'", "'ZusatzInfo'", "'Zuschlag'", "'Zuschlag1a'", "'Zuschlag1c'",
      "'ZuschlagAbs'", "'ZuschlAGK'", "'ZuschlagProz'", "'ZuschlArt'", "'ZuschlKL'",
      "'ZuschlML'", "'ZuschlPosition'", "'ZuschlSozialK'", "'ZuschlTMenge'",
      "'ZusEnde'", "'ZusText'", "'ZusText1a'", "'ZusText1b'", "'ZusText1c'",
      "'ZusText1d'", "'ZwSumme'", "'ZZGruppeNr'", "'ZZLfdNr'", "'ZZVGruppeNr'",
      "'ZZVLfdNr'"
    };
    private static readonly string[] _SymbolicNames = new string[] {
      null, "ELEM_GAEB", "ELEM_GAEBInfo", "ELEM_PrjInfo", "ELEM_ZusText",
      "ELEM_Vergabe", "ELEM_VergabeInfo", "ELEM_NaInfo", "ELEM_InstHaltInfo",
      "ELEM_RahmVertInfo", "ELEM_AG", "ELEM_Adresse", "ELEM_KatZuord", "ELEM_Bank",
      "ELEM_Bedarfstraeger", "ELEM_AN", "ELEM_BG", "ELEM_AusfOrt", "ELEM_BenachOrt",
      "ELEM_LV", "ELEM_LVInfo", "ELEM_LVGlied", "ELEM_Hinweis", "ELEM_Beschreibung",
      "ELEM_STLBBau", "ELEM_AusfBeschr", "ELEM_LVBereich", "ELEM_Position",
      "ELEM_Mengensplit", "ELEM_Aufmass", "ELEM_UnterBeschr", "ELEM_Produkt",
      "ELEM_Artikel", "ELEM_ZuschlPosition", "ELEM_LosGr", "ELEM_LohnAend",
      "ELEM_BauVertragInfo", "ELEM_EFB_Preis1a", "ELEM_KalkLohn1a", "ELEM_Zuschlag1a",
      "ELEM_Angebot1a", "ELEM_EFB_Preis1b", "ELEM_Angebot1b", "ELEM_KalkLohn1b",
      "ELEM_EFB_Preis1c", "ELEM_VLohn1c", "ELEM_Zuschlag1c", "ELEM_Angebot1c",
      "ELEM_EFB_Preis1d", "ELEM_VLohn1d", "ELEM_Angebot1d", "ELEM_EFB_Preis2",
      "ELEM_Rechnung", "ELEM_ReInfo", "ELEM_LVKatalog", "ELEM_LVKatInfo", "ELEM_Katalog",
      "ELEM_KatMeEinheit", "ELEM_KatWaehrung", "ELEM_KatKtr", "ELEM_KatLB", "ELEM_KatGlied",
      "ELEM_LBGruppe", "ELEM_KatKgr", "ELEM_KgrGruppe", "ELEM_KatLkt", "ELEM_LktGruppe",
      "ELEM_KatDIN277", "ELEM_DIN277Gruppe", "ELEM_KostErm", "ELEM_KEInfo",
      "ELEM_KEGlied", "ELEM_KEBereich", "ELEM_KEElement", "ELEM_TeilLstRef",
      "ELEM_Raumbuch", "ELEM_RaumInfo", "ELEM_RaumGlied", "ELEM_Lokalitaet",
      "ELEM_Ablaufplanung", "ELEM_PlanInfo", "ELEM_Kalendarium", "ELEM_Tagestyp",
      "ELEM_Kalender", "ELEM_KalPeriode", "ELEM_Bibliothek", "ELEM_BibGlied",
      "ELEM_BibGruppe", "ELEM_ExtDatZuord", "ELEM_Vorgang", "ELEM_VorgangInfo",
      "ELEM_Termin", "ELEM_VBibZuord", "ELEM_LVPosZuord", "ELEM_Abhaengigkeit",
      "ELEM_Restriktion", "ELEM_ZusatzInfo", "ELEM_Bestellung", "ELEM_BestInfo",
      "ELEM_BestLieferant", "ELEM_BestKunde", "ELEM_BestLieferort", "ELEM_BestPosition",
      "AbgabeDatum", "AbgabeOrt", "AbgabeWoche", "Abhaengigkeit", "AbhgTyp",
      "Ablaufplanung", "AbnahmeArt", "AbnahmeDatum", "ABNr", "AbrArt", "Adresse",
      "AG", "AgbGesSum1c", "AgbGesSum1d", "AgbGesSumme", "AGK", "AGK1a", "AGK1c",
      "Alternativ", "AME", "AN", "AnfrArt", "AnfrNrKunde", "AngebDatum", "AngebNrLief",
      "Angebot1a", "Angebot1b", "Angebot1c", "Angebot1d", "Ansatz", "Ansatz091",
      "AnsprPartner", "Anzahl", "AnzEPAnteile", "Art", "ArtBevBew", "ArtBranche",
      "ArtHinweis", "Artikel", "ArtKomm", "ArtKurztext", "ArtLangtext", "ArtMenge",
      "ArtNr", "ArtNrID", "ArtNU", "ArtStaat", "AufAbGebot", "Aufmass", "AufmassInfo",
      "AuftrDatum", "AuftrGesWert", "AuftrMaxWert", "AuftrMinWert", "AuftrMinZuschl",
      "AuftrNr", "AuftrRecht", "AuftrUebDat", "AuftrUebUhr", "AuftrWertSchl",
      "AusfBeginn", "AusfBeschr", "AusfBez", "AusfEnde", "AusfNr", "AusfOrt",
      "AusfOrtIdNr", "AusfOrtName", "AusfProz", "Ausnahmen", "Bank", "Basiswaehrung",
      "Baustelle1a", "BauVertragInfo", "Beauftragt", "BedAnteilAbs", "BedAnteilProz",
      "Bedarf", "BedarfAuftr", "Bedarfstraeger", "BedarfTrIdNr", "BedarfTrName",
      "BehandlArt", "BenachOrt", "BenachOrtIdNr", "BenachOrtName", "Beschreib",
      "Beschreibung", "Bestellung", "BestInfo", "BestKunde", "BestLieferant",
      "BestLieferort", "BestNr", "BestPosition", "BestZusText", "Bez", "BezBezugLohn",
      "BezEPAnteil1", "BezEPAnteil6", "BezTx", "BezugAusfNr", "BezugBeschr",
      "BezugOZ", "BezugsLV", "Bezuschl", "BezZeit", "BG", "BGBez", "BGDatum",
      "BGK", "BGK1a", "BGKLohn1b", "BGNr", "BibGlied", "BibGr", "BibGruppe",
      "BibKGZuord", "Bibliothek", "BibZuord", "BieterNr", "BLZ", "BuchDatum",
      "BuchNrAG", "CPVSchl", "Datum", "Datum1", "Datum2", "DebitorNr", "DIN277Eintr",
      "DIN277Gruppe", "DP", "DVNr", "EAN", "EFB_Preis1a", "EFB_Preis1b", "EFB_Preis1c",
      "EFB_Preis1d", "EFB_Preis2", "EKT1b", "EKTGeraete1b", "EKTLohn1b", "EKTLohnAnt1b",
      "EKTNU1b", "EKTStoffe1b", "EleNr", "Email", "Entf", "EP", "EP110", "EPAnteil1",
      "EPAnteil2", "EPAnteil3", "EPAnteil4", "EPAnteil5", "EPAnteil6", "EPAufgl",
      "EPBis", "EPLohnBis", "EPLohnMittel", "EPLohnVon", "EPMittel", "EPVon",
      "ErDatum", "ErUhrzeit", "EtagNr", "ExtDat", "ExtDatZuord", "FaelligDatum",
      "Faktor", "Fax", "FertigLMenge", "FertigProz", "FNR", "FreierPuffer",
      "FrMenge", "GAEB", "GAEBInfo", "GB", "GBZuschl", "Gehaelter", "Gehaelter1a",
      "GeraeteKost1a", "Geraetekosten2", "Gesamt1a", "Gesamt1c", "GesamtPuffer",
      "GliedNiv", "GwlDauer", "GwlEinheit", "GwlEnde", "GwlProz", "Herstellkosten",
      "Hinweis", "HinweisTx", "IDNr", "ILN", "Inhalt", "InstHaltArt", "InstHaltAuftr",
      "InstHaltInfo", "Isttermin", "Kalendarium", "Kalender", "KalIdent", "KalkLohn",
      "KalkLohn1a", "KalkLohn1b", "KalName", "KalPeriode", "Katalog", "KatBez",
      "KatDIN277", "KatGlied", "KatId", "KatKgr", "KatKtr", "KatLB", "KatLkt",
      "KatMeEinheit", "KatNam", "KatSchl", "KatWaehrung", "KatZuord", "KEBereich",
      "KEElement", "KEGlied", "KEInfo", "Kgr", "KgrGruppe", "Kommunikation",
      "KontoNr", "Kosten", "Kostenstelle", "KostErm", "KostTr", "KPIdent", "KPName",
      "KPVon", "KreditorNr", "Ktr", "KurzAuf", "KurzLang", "Kurztext", "KurztextTA",
      "KZ", "Laenge", "LaenTeilschl", "Lagerware", "LandBez", "Langtext", "LangtextTA",
      "LangtextTB", "LB", "LBGruppe", "LeitBeschr", "LfdNr", "LiefArt", "LiefArtNr",
      "LiefArtNrID", "LiefDatum", "LiefKennZ", "LiefUhrzeit", "LiefWoche", "Lkt",
      "LktGruppe", "LohnAend", "LohnAendSatz", "Lohnkosten1a", "Lohnkosten1c",
      "Lohnkosten1d", "Lohnkosten2", "LohnNebenK", "LohnNebenK1a", "LohnNebenK1b",
      "LohnNebenKost", "Lokalitaet", "LosGr", "LosGrNr", "LosNr", "LV", "LVBereich",
      "LVGlied", "LVInfo", "LVKatalog", "LVKatDatum", "LVKatInfo", "LVName",
      "LVPosZuord", "Mandant", "Marke", "ME", "MeAng", "MeEinheit", "Menge",
      "Mengensplit", "MengeProz", "MindPrAnteil", "Mittellohn", "Mittellohn1a",
      "Mittellohn1b", "NachlassAbs", "NachlassProz", "NachtrNr", "NachtrPhase",
      "NachtrStatus", "NaDatum", "NaErsteller", "NaGrund", "NaInfo", "Name",
      "Name1", "Name2", "Name3", "Name4", "NameStaat", "NUKosten1a", "NUKosten1c",
      "NUKosten1d", "NUKosten2", "Ort", "OZ", "Pachten1a", "PBezeich", "PDatum",
      "PErsteller", "PIdxFeld", "PlanInfo", "PLetztAktDat", "PLZ", "PNummer",
      "PolBGK", "PolML", "PolZuschl", "Position", "PosKennZ", "PrBasis", "PrBindDatum",
      "PrBrutto", "PreisInfo", "PRevDatum", "PRevNum", "PrjInfo", "PrNetto",
      "Produkt", "ProgName", "ProgSystem", "PSPIndex", "PStatus", "PVerantwort",
      "RahmVertInfo", "RahmVertrBeg", "RahmVertrBez", "RahmVertrDat", "RahmVertrDau",
      "RahmVertrEnd", "RahmVertrVers", "Raumbuch", "RaumGlied", "RaumInfo",
      "RaumKennz", "RaumKoord", "ReAG", "ReAnteil", "ReArt", "ReBez", "Rechnung",
      "ReDatum", "ReInfo", "RelAbs", "ReMenge", "ReNr", "RepGeraet", "RePruef",
      "Restriktion", "ReTyp", "ReZahl", "RTyp", "SkProz", "SkTage", "SonderArt",
      "SonderBau", "Sonderkosten1a", "Sonderkosten1c", "Sonderkosten1d", "Sonstiges1a",
      "Sonstiges1b", "Sozialkosten", "Sozialkosten1a", "Sozialkosten1b", "SPos",
      "StdVSatz", "STLBBau", "STLBBauIdent", "STLBBauKat", "StLNr", "StoffGK1c",
      "Stoffkosten1a", "Stoffkosten1c", "Stoffkosten1d", "Stoffkosten2", "StPos",
      "Strasse", "Stunden", "SumKalLohn1a", "SumKalLohn1b", "Summe", "SummeBrutto",
      "SummeNachNL", "SummeNachZu", "SummePsch", "Tagesmodell", "Tagestyp",
      "TeilLstRef", "Teilschl", "Telefon", "Termin", "TerminArt", "Terminierung",
      "Text", "TextRTF", "Titel", "TLKNr", "TransGeraet", "TTArt", "TTIdent",
      "TTName", "Typ", "UbNr", "Uhrzeit", "UnterBeschr", "UnterPosNr", "USt",
      "UStIdent", "VaMenge", "Variable", "VBez", "VBibZuord", "VDauer", "VDauerDim",
      "VEndeDat", "VEndeUhr", "Vergabe", "VergabeInfo", "VergNr", "VersArt",
      "Version", "VersJahr", "VersMon", "VErstelldat", "VErsteller", "VIdent",
      "VLMAufwand", "VLMDim", "VLMenge", "VLMName", "VLohn", "VLohn1c", "VLohn1d",
      "Vorgang", "VorgangInfo", "VorgIdent", "VParentIdent", "VStartDat", "VStartUhr",
      "VStatus", "VStatusDat", "VStatusVon", "VTakt", "VTyp", "VZA", "VZAmax",
      "VZeiteinheit", "Wae", "WaeBez", "Waehrung", "Wertfluss", "WuG", "WuG1a",
      "WuG1c", "Zahlung", "ZahlZiel", "Zeichensatz", "Zeit", "Zeitspanne",
      "Zertifikat", "ZusatzInfo", "Zuschlag", "Zuschlag1a", "Zuschlag1c", "ZuschlagAbs",
      "ZuschlAGK", "ZuschlagProz", "ZuschlArt", "ZuschlKL", "ZuschlML", "ZuschlPosition",
      "ZuschlSozialK", "ZuschlTMenge", "ZusEnde", "ZusText", "ZusText1a", "ZusText1b",
      "ZusText1c", "ZusText1d", "ZwSumme", "ZZGruppeNr", "ZZLfdNr", "ZZVGruppeNr",
      "ZZVLfdNr", "Else"
    };
    public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

    protected const int EOF = -1;

    [NotNull]
    public override IVocabulary Vocabulary
    {
      get
      {
        return DefaultVocabulary;
      }
    }
    #region ATN and Serialized string
    private static int[] _serializedATN = {
        4,1,613,2603,2,0,7,0,2,1,7,1,2,2,7,2,2,3,7,3,2,4,7,4,2,5,7,5,2,6,7,6,2,
        7,7,7,2,8,7,8,2,9,7,9,2,10,7,10,2,11,7,11,2,12,7,12,2,13,7,13,2,14,7,14,
        2,15,7,15,2,16,7,16,2,17,7,17,2,18,7,18,2,19,7,19,2,20,7,20,2,21,7,21,
        2,22,7,22,2,23,7,23,2,24,7,24,2,25,7,25,2,26,7,26,2,27,7,27,2,28,7,28,
        2,29,7,29,2,30,7,30,2,31,7,31,2,32,7,32,2,33,7,33,2,34,7,34,2,35,7,35,
        2,36,7,36,2,37,7,37,2,38,7,38,2,39,7,39,2,40,7,40,2,41,7,41,2,42,7,42,
        2,43,7,43,2,44,7,44,2,45,7,45,2,46,7,46,2,47,7,47,2,48,7,48,2,49,7,49,
        2,50,7,50,2,51,7,51,2,52,7,52,2,53,7,53,2,54,7,54,2,55,7,55,2,56,7,56,
        2,57,7,57,2,58,7,58,2,59,7,59,2,60,7,60,2,61,7,61,2,62,7,62,2,63,7,63,
        2,64,7,64,2,65,7,65,2,66,7,66,2,67,7,67,2,68,7,68,2,69,7,69,2,70,7,70,
        2,71,7,71,2,72,7,72,2,73,7,73,2,74,7,74,2,75,7,75,2,76,7,76,2,77,7,77,
        2,78,7,78,2,79,7,79,2,80,7,80,2,81,7,81,2,82,7,82,2,83,7,83,2,84,7,84,
        2,85,7,85,2,86,7,86,2,87,7,87,2,88,7,88,2,89,7,89,2,90,7,90,2,91,7,91,
        2,92,7,92,2,93,7,93,2,94,7,94,2,95,7,95,2,96,7,96,2,97,7,97,2,98,7,98,
        2,99,7,99,2,100,7,100,2,101,7,101,2,102,7,102,2,103,7,103,1,0,1,0,1,0,
        3,0,212,8,0,1,0,1,0,5,0,216,8,0,10,0,12,0,219,9,0,1,0,1,0,1,1,1,1,1,1,
        1,1,1,1,1,1,3,1,229,8,1,1,1,3,1,232,8,1,1,1,3,1,235,8,1,1,1,3,1,238,8,
        1,1,1,1,1,1,1,1,2,1,2,1,2,3,2,246,8,2,1,2,3,2,249,8,2,1,2,1,2,3,2,253,
        8,2,3,2,255,8,2,1,2,5,2,258,8,2,10,2,12,2,261,9,2,1,2,5,2,264,8,2,10,2,
        12,2,267,9,2,1,2,1,2,1,3,1,3,1,3,5,3,274,8,3,10,3,12,3,277,9,3,1,3,1,3,
        1,4,1,4,1,4,3,4,284,8,4,1,4,3,4,287,8,4,1,4,5,4,290,8,4,10,4,12,4,293,
        9,4,1,4,3,4,296,8,4,1,4,1,4,3,4,300,8,4,3,4,302,8,4,1,4,5,4,305,8,4,10,
        4,12,4,308,9,4,1,4,1,4,3,4,312,8,4,1,4,3,4,315,8,4,1,4,1,4,1,5,1,5,3,5,
        321,8,5,1,5,3,5,324,8,5,1,5,1,5,3,5,328,8,5,3,5,330,8,5,1,5,3,5,333,8,
        5,1,5,1,5,3,5,337,8,5,3,5,339,8,5,1,5,3,5,342,8,5,1,5,3,5,345,8,5,1,5,
        3,5,348,8,5,1,5,3,5,351,8,5,1,5,3,5,354,8,5,1,5,3,5,357,8,5,1,5,3,5,360,
        8,5,1,5,3,5,363,8,5,1,5,3,5,366,8,5,1,5,3,5,369,8,5,1,5,3,5,372,8,5,1,
        5,3,5,375,8,5,1,5,3,5,378,8,5,1,5,5,5,381,8,5,10,5,12,5,384,9,5,1,5,3,
        5,387,8,5,1,5,3,5,390,8,5,1,5,1,5,1,6,1,6,1,6,3,6,397,8,6,1,6,3,6,400,
        8,6,1,6,3,6,403,8,6,1,6,3,6,406,8,6,1,6,3,6,409,8,6,1,6,3,6,412,8,6,1,
        6,1,6,1,7,1,7,1,7,1,7,1,7,3,7,421,8,7,3,7,423,8,7,1,7,3,7,426,8,7,1,7,
        3,7,429,8,7,1,7,1,7,1,8,1,8,3,8,435,8,8,1,8,1,8,1,8,3,8,440,8,8,1,8,3,
        8,443,8,8,1,8,3,8,446,8,8,1,8,3,8,449,8,8,1,8,3,8,452,8,8,1,8,3,8,455,
        8,8,1,8,3,8,458,8,8,1,8,3,8,461,8,8,1,8,1,8,1,9,1,9,1,9,3,9,468,8,9,1,
        9,3,9,471,8,9,1,9,3,9,474,8,9,1,9,1,9,3,9,478,8,9,3,9,480,8,9,1,9,5,9,
        483,8,9,10,9,12,9,486,9,9,1,9,1,9,1,10,1,10,1,10,3,10,493,8,10,1,10,3,
        10,496,8,10,1,10,3,10,499,8,10,1,10,3,10,502,8,10,1,10,1,10,3,10,506,8,
        10,1,10,3,10,509,8,10,1,10,1,10,4,10,513,8,10,11,10,12,10,514,3,10,517,
        8,10,1,10,3,10,520,8,10,1,10,3,10,523,8,10,1,10,3,10,526,8,10,1,10,3,10,
        529,8,10,1,10,3,10,532,8,10,1,10,5,10,535,8,10,10,10,12,10,538,9,10,1,
        10,1,10,1,11,1,11,1,11,1,11,1,11,1,11,1,11,1,12,1,12,1,12,1,12,1,12,1,
        12,1,13,1,13,1,13,3,13,558,8,13,1,13,3,13,561,8,13,1,13,5,13,564,8,13,
        10,13,12,13,567,9,13,1,13,1,13,1,14,1,14,1,14,3,14,574,8,14,1,14,3,14,
        577,8,14,1,14,3,14,580,8,14,1,14,3,14,583,8,14,1,14,1,14,3,14,587,8,14,
        3,14,589,8,14,1,14,3,14,592,8,14,1,14,3,14,595,8,14,1,14,3,14,598,8,14,
        1,14,3,14,601,8,14,1,14,5,14,604,8,14,10,14,12,14,607,9,14,1,14,1,14,1,
        15,1,15,1,15,1,15,1,15,1,15,1,16,1,16,1,16,3,16,620,8,16,1,16,3,16,623,
        8,16,1,16,5,16,626,8,16,10,16,12,16,629,9,16,1,16,1,16,1,17,1,17,1,17,
        3,17,636,8,17,1,17,3,17,639,8,17,1,17,5,17,642,8,17,10,17,12,17,645,9,
        17,1,17,1,17,1,18,1,18,1,18,1,18,5,18,653,8,18,10,18,12,18,656,9,18,1,
        18,1,18,5,18,660,8,18,10,18,12,18,663,9,18,3,18,665,8,18,1,18,5,18,668,
        8,18,10,18,12,18,671,9,18,1,18,1,18,1,19,1,19,1,19,1,19,5,19,679,8,19,
        10,19,12,19,682,9,19,1,19,3,19,685,8,19,1,19,1,19,5,19,689,8,19,10,19,
        12,19,692,9,19,1,19,1,19,3,19,696,8,19,1,19,3,19,699,8,19,3,19,701,8,19,
        1,19,3,19,704,8,19,1,19,5,19,707,8,19,10,19,12,19,710,9,19,1,19,1,19,1,
        19,1,19,3,19,716,8,19,1,19,1,19,3,19,720,8,19,1,19,1,19,1,20,1,20,1,20,
        3,20,727,8,20,1,20,1,20,1,20,1,21,1,21,1,21,1,21,1,22,1,22,3,22,738,8,
        22,1,22,3,22,741,8,22,1,22,3,22,744,8,22,1,22,1,22,3,22,748,8,22,1,22,
        3,22,751,8,22,1,22,3,22,754,8,22,1,22,3,22,757,8,22,1,22,5,22,760,8,22,
        10,22,12,22,763,9,22,1,22,1,22,1,23,1,23,1,23,1,23,5,23,771,8,23,10,23,
        12,23,774,9,23,1,23,1,23,1,24,1,24,1,24,1,24,1,24,5,24,783,8,24,10,24,
        12,24,786,9,24,1,24,1,24,1,25,1,25,1,25,1,25,5,25,794,8,25,10,25,12,25,
        797,9,25,1,25,1,25,1,25,3,25,802,8,25,1,25,3,25,805,8,25,1,25,5,25,808,
        8,25,10,25,12,25,811,9,25,1,25,1,25,5,25,815,8,25,10,25,12,25,818,9,25,
        1,25,1,25,5,25,822,8,25,10,25,12,25,825,9,25,3,25,827,8,25,1,25,1,25,1,
        25,1,25,3,25,833,8,25,1,25,1,25,3,25,837,8,25,1,25,1,25,1,26,1,26,1,26,
        1,26,1,26,3,26,846,8,26,3,26,848,8,26,1,26,3,26,851,8,26,1,26,3,26,854,
        8,26,1,26,3,26,857,8,26,1,26,3,26,860,8,26,1,26,3,26,863,8,26,1,26,3,26,
        866,8,26,1,26,3,26,869,8,26,1,26,1,26,3,26,873,8,26,1,26,3,26,876,8,26,
        1,26,3,26,879,8,26,1,26,1,26,3,26,883,8,26,1,26,1,26,5,26,887,8,26,10,
        26,12,26,890,9,26,3,26,892,8,26,1,26,5,26,895,8,26,10,26,12,26,898,9,26,
        1,26,3,26,901,8,26,1,26,3,26,904,8,26,1,26,5,26,907,8,26,10,26,12,26,910,
        9,26,1,26,1,26,3,26,914,8,26,1,26,3,26,917,8,26,1,26,3,26,920,8,26,1,26,
        3,26,923,8,26,1,26,3,26,926,8,26,1,26,3,26,929,8,26,1,26,3,26,932,8,26,
        1,26,3,26,935,8,26,3,26,937,8,26,1,26,3,26,940,8,26,1,26,3,26,943,8,26,
        1,26,3,26,946,8,26,1,26,3,26,949,8,26,1,26,3,26,952,8,26,1,26,3,26,955,
        8,26,1,26,3,26,958,8,26,1,26,3,26,961,8,26,1,26,3,26,964,8,26,1,26,3,26,
        967,8,26,1,26,1,26,1,26,5,26,972,8,26,10,26,12,26,975,9,26,3,26,977,8,
        26,1,26,3,26,980,8,26,1,26,1,26,1,27,1,27,1,27,1,27,5,27,988,8,27,10,27,
        12,27,991,9,27,1,27,1,27,1,28,1,28,3,28,997,8,28,1,28,3,28,1000,8,28,1,
        28,3,28,1003,8,28,1,28,3,28,1006,8,28,1,28,1,28,5,28,1010,8,28,10,28,12,
        28,1013,9,28,1,28,1,28,1,29,1,29,1,29,1,29,1,29,1,29,3,29,1023,8,29,1,
        29,1,29,1,30,1,30,3,30,1029,8,30,1,30,5,30,1032,8,30,10,30,12,30,1035,
        9,30,1,30,1,30,5,30,1039,8,30,10,30,12,30,1042,9,30,1,30,1,30,1,31,1,31,
        3,31,1048,8,31,1,31,3,31,1051,8,31,1,31,1,31,5,31,1055,8,31,10,31,12,31,
        1058,9,31,1,31,1,31,1,32,1,32,1,32,1,32,1,32,3,32,1067,8,32,3,32,1069,
        8,32,1,32,3,32,1072,8,32,1,32,3,32,1075,8,32,1,32,3,32,1078,8,32,1,32,
        3,32,1081,8,32,1,32,1,32,3,32,1085,8,32,1,32,3,32,1088,8,32,1,32,1,32,
        5,32,1092,8,32,10,32,12,32,1095,9,32,1,32,3,32,1098,8,32,1,32,3,32,1101,
        8,32,1,32,3,32,1104,8,32,1,32,3,32,1107,8,32,1,32,1,32,5,32,1111,8,32,
        10,32,12,32,1114,9,32,1,32,1,32,1,33,1,33,1,33,1,33,5,33,1122,8,33,10,
        33,12,33,1125,9,33,1,33,1,33,1,33,1,33,3,33,1131,8,33,1,33,1,33,1,33,1,
        33,1,34,1,34,1,34,3,34,1140,8,34,1,34,1,34,3,34,1144,8,34,1,34,1,34,3,
        34,1148,8,34,5,34,1150,8,34,10,34,12,34,1153,9,34,1,34,1,34,1,35,1,35,
        3,35,1159,8,35,1,35,3,35,1162,8,35,1,35,3,35,1165,8,35,1,35,3,35,1168,
        8,35,1,35,5,35,1171,8,35,10,35,12,35,1174,9,35,1,35,1,35,1,36,1,36,1,36,
        1,36,1,36,3,36,1183,8,36,1,36,1,36,1,37,1,37,1,37,1,37,1,37,1,37,3,37,
        1193,8,37,1,37,1,37,1,37,1,38,1,38,3,38,1200,8,38,1,38,3,38,1203,8,38,
        1,38,3,38,1206,8,38,1,38,3,38,1209,8,38,1,38,3,38,1212,8,38,1,38,1,38,
        1,38,1,38,1,38,1,39,1,39,1,39,1,39,1,39,1,39,1,39,3,39,1226,8,39,1,39,
        1,39,1,39,1,39,1,40,1,40,1,40,1,40,3,40,1236,8,40,1,40,1,40,1,41,1,41,
        5,41,1242,8,41,10,41,12,41,1245,9,41,1,41,1,41,1,41,1,41,3,41,1251,8,41,
        1,41,1,41,3,41,1255,8,41,1,41,3,41,1258,8,41,1,41,3,41,1261,8,41,1,41,
        3,41,1264,8,41,1,41,3,41,1267,8,41,1,41,3,41,1270,8,41,1,41,1,41,1,41,
        1,41,1,41,1,42,1,42,1,42,1,42,1,42,1,42,3,42,1283,8,42,1,42,1,42,1,42,
        1,43,1,43,1,43,1,43,1,43,3,43,1293,8,43,1,43,1,43,1,44,1,44,1,44,1,44,
        1,44,1,44,1,44,1,44,1,44,1,44,1,44,1,44,1,44,1,44,1,45,1,45,1,45,1,45,
        1,45,1,45,1,45,1,46,1,46,1,46,1,46,1,46,1,46,3,46,1324,8,46,1,46,1,46,
        1,46,1,46,1,47,1,47,1,47,1,47,3,47,1334,8,47,1,47,1,47,1,48,1,48,1,48,
        1,48,1,48,1,48,1,49,1,49,1,49,1,49,1,49,1,49,3,49,1350,8,49,1,49,3,49,
        1353,8,49,1,49,1,49,1,49,1,50,1,50,1,50,3,50,1361,8,50,1,50,3,50,1364,
        8,50,1,50,3,50,1367,8,50,1,50,3,50,1370,8,50,1,50,3,50,1373,8,50,1,50,
        3,50,1376,8,50,1,50,3,50,1379,8,50,1,50,3,50,1382,8,50,1,50,1,50,1,51,
        1,51,1,51,1,51,3,51,1390,8,51,1,51,1,51,3,51,1394,8,51,5,51,1396,8,51,
        10,51,12,51,1399,9,51,1,51,1,51,5,51,1403,8,51,10,51,12,51,1406,9,51,1,
        51,3,51,1409,8,51,1,51,3,51,1412,8,51,1,51,1,51,1,52,1,52,1,52,3,52,1419,
        8,52,1,52,1,52,3,52,1423,8,52,1,52,3,52,1426,8,52,1,52,3,52,1429,8,52,
        1,52,3,52,1432,8,52,1,52,3,52,1435,8,52,1,52,1,52,3,52,1439,8,52,1,52,
        3,52,1442,8,52,1,52,3,52,1445,8,52,1,52,1,52,3,52,1449,8,52,1,52,1,52,
        3,52,1453,8,52,1,52,3,52,1456,8,52,1,52,3,52,1459,8,52,1,52,3,52,1462,
        8,52,1,52,1,52,3,52,1466,8,52,1,52,3,52,1469,8,52,1,52,1,52,5,52,1473,
        8,52,10,52,12,52,1476,9,52,1,52,5,52,1479,8,52,10,52,12,52,1482,9,52,1,
        52,3,52,1485,8,52,1,52,3,52,1488,8,52,1,52,3,52,1491,8,52,1,52,1,52,1,
        53,1,53,1,53,3,53,1498,8,53,1,53,5,53,1501,8,53,10,53,12,53,1504,9,53,
        1,53,1,53,1,53,1,54,1,54,3,54,1511,8,54,1,54,3,54,1514,8,54,1,54,1,54,
        5,54,1518,8,54,10,54,12,54,1521,9,54,3,54,1523,8,54,1,54,3,54,1526,8,54,
        1,54,1,54,1,55,1,55,1,55,1,55,1,55,1,56,1,56,1,56,3,56,1538,8,56,1,56,
        3,56,1541,8,56,1,56,1,56,5,56,1545,8,56,10,56,12,56,1548,9,56,1,56,1,56,
        1,57,1,57,1,57,3,57,1555,8,57,1,57,3,57,1558,8,57,1,57,1,57,1,57,5,57,
        1563,8,57,10,57,12,57,1566,9,57,1,57,1,57,1,58,1,58,1,58,3,58,1573,8,58,
        1,58,3,58,1576,8,58,1,58,1,58,5,58,1580,8,58,10,58,12,58,1583,9,58,1,58,
        1,58,1,59,1,59,1,59,3,59,1590,8,59,1,59,3,59,1593,8,59,1,59,1,59,5,59,
        1597,8,59,10,59,12,59,1600,9,59,1,59,1,59,1,59,1,60,1,60,1,60,3,60,1608,
        8,60,1,60,1,60,1,60,1,61,1,61,1,61,3,61,1616,8,61,1,61,1,61,3,61,1620,
        8,61,5,61,1622,8,61,10,61,12,61,1625,9,61,1,61,1,61,1,62,1,62,1,62,3,62,
        1632,8,62,1,62,3,62,1635,8,62,1,62,1,62,5,62,1639,8,62,10,62,12,62,1642,
        9,62,1,62,1,62,1,62,1,63,1,63,1,63,3,63,1650,8,63,1,63,1,63,3,63,1654,
        8,63,5,63,1656,8,63,10,63,12,63,1659,9,63,1,63,1,63,1,64,1,64,1,64,3,64,
        1666,8,64,1,64,3,64,1669,8,64,1,64,1,64,5,64,1673,8,64,10,64,12,64,1676,
        9,64,1,64,1,64,1,64,1,65,1,65,1,65,3,65,1684,8,65,1,65,1,65,3,65,1688,
        8,65,5,65,1690,8,65,10,65,12,65,1693,9,65,1,65,1,65,1,66,1,66,1,66,3,66,
        1700,8,66,1,66,3,66,1703,8,66,1,66,1,66,5,66,1707,8,66,10,66,12,66,1710,
        9,66,1,66,1,66,1,66,1,67,1,67,1,67,3,67,1718,8,67,1,67,1,67,3,67,1722,
        8,67,5,67,1724,8,67,10,67,12,67,1727,9,67,1,67,1,67,1,68,1,68,1,68,1,68,
        1,68,5,68,1736,8,68,10,68,12,68,1739,9,68,1,68,1,68,5,68,1743,8,68,10,
        68,12,68,1746,9,68,3,68,1748,8,68,1,68,1,68,1,69,1,69,1,69,1,69,3,69,1756,
        8,69,1,69,3,69,1759,8,69,1,69,1,69,3,69,1763,8,69,3,69,1765,8,69,1,69,
        1,69,5,69,1769,8,69,10,69,12,69,1772,9,69,1,69,1,69,1,69,1,69,3,69,1778,
        8,69,1,69,1,69,3,69,1782,8,69,1,69,1,69,1,70,1,70,1,70,1,70,3,70,1790,
        8,70,1,70,1,70,1,70,1,71,1,71,1,71,1,71,1,71,5,71,1800,8,71,10,71,12,71,
        1803,9,71,1,71,1,71,5,71,1807,8,71,10,71,12,71,1810,9,71,3,71,1812,8,71,
        1,71,5,71,1815,8,71,10,71,12,71,1818,9,71,1,71,1,71,1,71,1,71,3,71,1824,
        8,71,3,71,1826,8,71,1,71,1,71,3,71,1830,8,71,1,71,1,71,1,72,1,72,1,72,
        3,72,1837,8,72,1,72,5,72,1840,8,72,10,72,12,72,1843,9,72,1,72,3,72,1846,
        8,72,1,72,3,72,1849,8,72,1,72,3,72,1852,8,72,1,72,3,72,1855,8,72,1,72,
        5,72,1858,8,72,10,72,12,72,1861,9,72,1,72,3,72,1864,8,72,1,72,3,72,1867,
        8,72,1,72,1,72,3,72,1871,8,72,1,72,3,72,1874,8,72,1,72,3,72,1877,8,72,
        1,72,3,72,1880,8,72,1,72,3,72,1883,8,72,1,72,5,72,1886,8,72,10,72,12,72,
        1889,9,72,1,72,1,72,1,73,1,73,3,73,1895,8,73,1,73,5,73,1898,8,73,10,73,
        12,73,1901,9,73,1,73,3,73,1904,8,73,1,73,1,73,5,73,1908,8,73,10,73,12,
        73,1911,9,73,1,73,3,73,1914,8,73,1,73,3,73,1917,8,73,1,73,4,73,1920,8,
        73,11,73,12,73,1921,3,73,1924,8,73,1,74,1,74,1,74,3,74,1929,8,74,1,74,
        3,74,1932,8,74,1,74,5,74,1935,8,74,10,74,12,74,1938,9,74,1,74,3,74,1941,
        8,74,1,74,3,74,1944,8,74,1,74,1,74,1,74,1,75,1,75,1,75,1,75,1,75,5,75,
        1954,8,75,10,75,12,75,1957,9,75,1,75,1,75,1,76,1,76,1,76,3,76,1964,8,76,
        1,76,3,76,1967,8,76,1,76,1,76,3,76,1971,8,76,3,76,1973,8,76,1,76,1,76,
        5,76,1977,8,76,10,76,12,76,1980,9,76,1,76,1,76,1,77,1,77,1,77,3,77,1987,
        8,77,1,77,1,77,1,77,1,78,1,78,1,78,1,78,3,78,1996,8,78,1,78,3,78,1999,
        8,78,1,78,3,78,2002,8,78,1,78,3,78,2005,8,78,1,78,5,78,2008,8,78,10,78,
        12,78,2011,9,78,1,78,5,78,2014,8,78,10,78,12,78,2017,9,78,1,78,5,78,2020,
        8,78,10,78,12,78,2023,9,78,1,78,5,78,2026,8,78,10,78,12,78,2029,9,78,1,
        78,5,78,2032,8,78,10,78,12,78,2035,9,78,1,78,1,78,1,79,1,79,1,79,3,79,
        2042,8,79,1,79,5,79,2045,8,79,10,79,12,79,2048,9,79,1,79,5,79,2051,8,79,
        10,79,12,79,2054,9,79,1,79,5,79,2057,8,79,10,79,12,79,2060,9,79,1,79,1,
        79,5,79,2064,8,79,10,79,12,79,2067,9,79,1,79,5,79,2070,8,79,10,79,12,79,
        2073,9,79,1,79,1,79,1,80,1,80,3,80,2079,8,80,1,80,3,80,2082,8,80,1,80,
        3,80,2085,8,80,1,80,3,80,2088,8,80,1,80,3,80,2091,8,80,1,80,3,80,2094,
        8,80,1,80,3,80,2097,8,80,1,80,3,80,2100,8,80,1,80,3,80,2103,8,80,1,80,
        5,80,2106,8,80,10,80,12,80,2109,9,80,1,80,5,80,2112,8,80,10,80,12,80,2115,
        9,80,1,80,1,80,1,81,1,81,1,81,5,81,2122,8,81,10,81,12,81,2125,9,81,1,81,
        1,81,5,81,2129,8,81,10,81,12,81,2132,9,81,1,81,5,81,2135,8,81,10,81,12,
        81,2138,9,81,1,81,1,81,1,82,1,82,1,82,1,82,3,82,2146,8,82,1,82,5,82,2149,
        8,82,10,82,12,82,2152,9,82,1,82,5,82,2155,8,82,10,82,12,82,2158,9,82,1,
        82,1,82,1,83,1,83,1,83,1,83,1,83,5,83,2167,8,83,10,83,12,83,2170,9,83,
        1,83,5,83,2173,8,83,10,83,12,83,2176,9,83,1,83,5,83,2179,8,83,10,83,12,
        83,2182,9,83,1,83,1,83,1,84,1,84,1,84,3,84,2189,8,84,1,84,1,84,1,84,5,
        84,2194,8,84,10,84,12,84,2197,9,84,1,84,5,84,2200,8,84,10,84,12,84,2203,
        9,84,1,84,1,84,1,85,1,85,1,85,3,85,2210,8,85,1,85,3,85,2213,8,85,1,85,
        1,85,5,85,2217,8,85,10,85,12,85,2220,9,85,1,85,1,85,1,85,1,86,1,86,1,86,
        3,86,2228,8,86,1,86,1,86,1,87,1,87,1,87,3,87,2235,8,87,1,87,1,87,3,87,
        2239,8,87,5,87,2241,8,87,10,87,12,87,2244,9,87,1,87,1,87,1,88,1,88,1,88,
        3,88,2251,8,88,1,88,3,88,2254,8,88,1,88,1,88,5,88,2258,8,88,10,88,12,88,
        2261,9,88,1,88,1,88,1,89,1,89,1,89,3,89,2268,8,89,1,89,5,89,2271,8,89,
        10,89,12,89,2274,9,89,1,89,5,89,2277,8,89,10,89,12,89,2280,9,89,1,89,5,
        89,2283,8,89,10,89,12,89,2286,9,89,1,89,5,89,2289,8,89,10,89,12,89,2292,
        9,89,1,89,5,89,2295,8,89,10,89,12,89,2298,9,89,1,89,5,89,2301,8,89,10,
        89,12,89,2304,9,89,1,89,1,89,1,90,1,90,3,90,2310,8,90,1,90,1,90,3,90,2314,
        8,90,1,90,1,90,3,90,2318,8,90,1,90,3,90,2321,8,90,1,90,1,90,1,90,1,90,
        3,90,2327,8,90,3,90,2329,8,90,1,90,3,90,2332,8,90,1,90,3,90,2335,8,90,
        1,90,3,90,2338,8,90,1,90,3,90,2341,8,90,1,90,3,90,2344,8,90,1,90,3,90,
        2347,8,90,1,90,5,90,2350,8,90,10,90,12,90,2353,9,90,1,90,1,90,1,91,1,91,
        1,91,1,91,1,91,1,91,1,91,3,91,2364,8,91,1,91,3,91,2367,8,91,1,91,3,91,
        2370,8,91,1,91,3,91,2373,8,91,1,91,5,91,2376,8,91,10,91,12,91,2379,9,91,
        1,91,1,91,1,92,1,92,1,92,3,92,2386,8,92,1,92,3,92,2389,8,92,1,92,3,92,
        2392,8,92,1,92,3,92,2395,8,92,1,92,3,92,2398,8,92,1,92,3,92,2401,8,92,
        1,92,3,92,2404,8,92,1,92,1,92,1,93,1,93,1,93,1,93,1,93,1,93,1,94,1,94,
        1,94,1,94,1,94,1,94,3,94,2420,8,94,1,94,1,94,1,95,1,95,1,95,1,95,3,95,
        2428,8,95,1,95,1,95,1,96,1,96,1,96,1,96,1,96,1,97,1,97,1,97,1,97,1,97,
        1,97,3,97,2443,8,97,1,97,1,97,5,97,2447,8,97,10,97,12,97,2450,9,97,1,97,
        1,97,1,98,1,98,1,98,3,98,2457,8,98,1,98,3,98,2460,8,98,1,98,3,98,2463,
        8,98,1,98,3,98,2466,8,98,1,98,3,98,2469,8,98,1,98,3,98,2472,8,98,1,98,
        1,98,3,98,2476,8,98,1,98,3,98,2479,8,98,3,98,2481,8,98,1,98,3,98,2484,
        8,98,1,98,1,98,1,98,3,98,2489,8,98,3,98,2491,8,98,1,98,3,98,2494,8,98,
        1,98,3,98,2497,8,98,1,98,1,98,1,99,1,99,3,99,2503,8,99,1,99,1,99,1,99,
        1,100,1,100,3,100,2510,8,100,1,100,1,100,1,100,1,101,1,101,3,101,2517,
        8,101,1,101,1,101,1,101,1,102,1,102,1,102,3,102,2525,8,102,1,102,5,102,
        2528,8,102,10,102,12,102,2531,9,102,1,102,3,102,2534,8,102,1,102,3,102,
        2537,8,102,1,102,3,102,2540,8,102,1,102,3,102,2543,8,102,1,102,3,102,2546,
        8,102,1,102,3,102,2549,8,102,1,102,3,102,2552,8,102,1,102,1,102,1,102,
        3,102,2557,8,102,1,102,3,102,2560,8,102,1,102,1,102,3,102,2564,8,102,1,
        102,3,102,2567,8,102,1,102,3,102,2570,8,102,1,102,3,102,2573,8,102,1,102,
        3,102,2576,8,102,1,102,3,102,2579,8,102,1,102,3,102,2582,8,102,1,102,3,
        102,2585,8,102,1,102,3,102,2588,8,102,1,102,1,102,3,102,2592,8,102,1,102,
        3,102,2595,8,102,3,102,2597,8,102,1,102,1,102,1,103,1,103,1,103,0,0,104,
        0,2,4,6,8,10,12,14,16,18,20,22,24,26,28,30,32,34,36,38,40,42,44,46,48,
        50,52,54,56,58,60,62,64,66,68,70,72,74,76,78,80,82,84,86,88,90,92,94,96,
        98,100,102,104,106,108,110,112,114,116,118,120,122,124,126,128,130,132,
        134,136,138,140,142,144,146,148,150,152,154,156,158,160,162,164,166,168,
        170,172,174,176,178,180,182,184,186,188,190,192,194,196,198,200,202,204,
        206,0,20,8,0,108,108,191,191,313,313,337,337,387,387,460,460,469,469,545,
        545,1,0,522,523,1,0,457,458,3,0,164,164,296,296,384,384,4,0,164,164,296,
        296,437,437,599,599,1,0,404,405,3,0,495,495,498,498,525,525,2,0,204,204,
        206,206,2,0,473,473,537,537,2,0,397,397,399,399,2,0,278,278,395,395,2,
        0,381,383,424,424,1,0,435,436,1,0,434,435,1,0,597,598,1,0,178,179,3,0,
        315,315,318,322,325,325,2,0,593,593,595,595,1,0,274,275,2,0,103,103,105,
        105,2997,0,208,1,0,0,0,2,222,1,0,0,0,4,242,1,0,0,0,6,270,1,0,0,0,8,280,
        1,0,0,0,10,318,1,0,0,0,12,393,1,0,0,0,14,415,1,0,0,0,16,432,1,0,0,0,18,
        464,1,0,0,0,20,489,1,0,0,0,22,541,1,0,0,0,24,548,1,0,0,0,26,554,1,0,0,
        0,28,570,1,0,0,0,30,610,1,0,0,0,32,616,1,0,0,0,34,632,1,0,0,0,36,648,1,
        0,0,0,38,674,1,0,0,0,40,723,1,0,0,0,42,731,1,0,0,0,44,735,1,0,0,0,46,766,
        1,0,0,0,48,777,1,0,0,0,50,789,1,0,0,0,52,840,1,0,0,0,54,983,1,0,0,0,56,
        994,1,0,0,0,58,1016,1,0,0,0,60,1026,1,0,0,0,62,1045,1,0,0,0,64,1061,1,
        0,0,0,66,1117,1,0,0,0,68,1136,1,0,0,0,70,1156,1,0,0,0,72,1177,1,0,0,0,
        74,1186,1,0,0,0,76,1197,1,0,0,0,78,1218,1,0,0,0,80,1231,1,0,0,0,82,1239,
        1,0,0,0,84,1276,1,0,0,0,86,1287,1,0,0,0,88,1296,1,0,0,0,90,1310,1,0,0,
        0,92,1317,1,0,0,0,94,1329,1,0,0,0,96,1337,1,0,0,0,98,1343,1,0,0,0,100,
        1357,1,0,0,0,102,1385,1,0,0,0,104,1415,1,0,0,0,106,1494,1,0,0,0,108,1508,
        1,0,0,0,110,1529,1,0,0,0,112,1534,1,0,0,0,114,1551,1,0,0,0,116,1569,1,
        0,0,0,118,1586,1,0,0,0,120,1604,1,0,0,0,122,1612,1,0,0,0,124,1628,1,0,
        0,0,126,1646,1,0,0,0,128,1662,1,0,0,0,130,1680,1,0,0,0,132,1696,1,0,0,
        0,134,1714,1,0,0,0,136,1730,1,0,0,0,138,1751,1,0,0,0,140,1785,1,0,0,0,
        142,1794,1,0,0,0,144,1833,1,0,0,0,146,1923,1,0,0,0,148,1925,1,0,0,0,150,
        1948,1,0,0,0,152,1960,1,0,0,0,154,1983,1,0,0,0,156,1991,1,0,0,0,158,2038,
        1,0,0,0,160,2076,1,0,0,0,162,2118,1,0,0,0,164,2141,1,0,0,0,166,2161,1,
        0,0,0,168,2185,1,0,0,0,170,2206,1,0,0,0,172,2224,1,0,0,0,174,2231,1,0,
        0,0,176,2247,1,0,0,0,178,2264,1,0,0,0,180,2307,1,0,0,0,182,2356,1,0,0,
        0,184,2382,1,0,0,0,186,2407,1,0,0,0,188,2413,1,0,0,0,190,2423,1,0,0,0,
        192,2431,1,0,0,0,194,2436,1,0,0,0,196,2453,1,0,0,0,198,2500,1,0,0,0,200,
        2507,1,0,0,0,202,2514,1,0,0,0,204,2521,1,0,0,0,206,2600,1,0,0,0,208,209,
        5,1,0,0,209,211,5,280,0,0,210,212,5,445,0,0,211,210,1,0,0,0,211,212,1,
        0,0,0,212,213,1,0,0,0,213,217,7,0,0,0,214,216,5,603,0,0,215,214,1,0,0,
        0,216,219,1,0,0,0,217,215,1,0,0,0,217,218,1,0,0,0,218,220,1,0,0,0,219,
        217,1,0,0,0,220,221,3,206,103,0,221,1,1,0,0,0,222,223,5,2,0,0,223,224,
        5,549,0,0,224,225,5,551,0,0,225,226,5,550,0,0,226,228,5,228,0,0,227,229,
        5,532,0,0,228,227,1,0,0,0,228,229,1,0,0,0,229,231,1,0,0,0,230,232,5,449,
        0,0,231,230,1,0,0,0,231,232,1,0,0,0,232,234,1,0,0,0,233,235,5,448,0,0,
        234,233,1,0,0,0,234,235,1,0,0,0,235,237,1,0,0,0,236,238,5,588,0,0,237,
        236,1,0,0,0,237,238,1,0,0,0,238,239,1,0,0,0,239,240,5,585,0,0,240,241,
        3,206,103,0,241,3,1,0,0,0,242,243,5,3,0,0,243,245,5,413,0,0,244,246,5,
        199,0,0,245,244,1,0,0,0,245,246,1,0,0,0,246,248,1,0,0,0,247,249,5,189,
        0,0,248,247,1,0,0,0,248,249,1,0,0,0,249,254,1,0,0,0,250,252,5,576,0,0,
        251,253,5,577,0,0,252,251,1,0,0,0,252,253,1,0,0,0,253,255,1,0,0,0,254,
        250,1,0,0,0,254,255,1,0,0,0,255,259,1,0,0,0,256,258,5,333,0,0,257,256,
        1,0,0,0,258,261,1,0,0,0,259,257,1,0,0,0,259,260,1,0,0,0,260,265,1,0,0,
        0,261,259,1,0,0,0,262,264,5,603,0,0,263,262,1,0,0,0,264,267,1,0,0,0,265,
        263,1,0,0,0,265,266,1,0,0,0,266,268,1,0,0,0,267,265,1,0,0,0,268,269,3,
        206,103,0,269,5,1,0,0,0,270,271,5,4,0,0,271,275,7,1,0,0,272,274,5,269,
        0,0,273,272,1,0,0,0,274,277,1,0,0,0,275,273,1,0,0,0,275,276,1,0,0,0,276,
        278,1,0,0,0,277,275,1,0,0,0,278,279,3,206,103,0,279,7,1,0,0,0,280,281,
        5,5,0,0,281,283,5,234,0,0,282,284,5,546,0,0,283,282,1,0,0,0,283,284,1,
        0,0,0,284,286,1,0,0,0,285,287,5,114,0,0,286,285,1,0,0,0,286,287,1,0,0,
        0,287,291,1,0,0,0,288,290,5,182,0,0,289,288,1,0,0,0,290,293,1,0,0,0,291,
        289,1,0,0,0,291,292,1,0,0,0,292,295,1,0,0,0,293,291,1,0,0,0,294,296,5,
        123,0,0,295,294,1,0,0,0,295,296,1,0,0,0,296,301,1,0,0,0,297,299,5,168,
        0,0,298,300,5,186,0,0,299,298,1,0,0,0,299,300,1,0,0,0,300,302,1,0,0,0,
        301,297,1,0,0,0,301,302,1,0,0,0,302,306,1,0,0,0,303,305,5,603,0,0,304,
        303,1,0,0,0,305,308,1,0,0,0,306,304,1,0,0,0,306,307,1,0,0,0,307,309,1,
        0,0,0,308,306,1,0,0,0,309,311,5,383,0,0,310,312,5,369,0,0,311,310,1,0,
        0,0,311,312,1,0,0,0,312,314,1,0,0,0,313,315,5,176,0,0,314,313,1,0,0,0,
        314,315,1,0,0,0,315,316,1,0,0,0,316,317,3,206,103,0,317,9,1,0,0,0,318,
        320,5,6,0,0,319,321,5,137,0,0,320,319,1,0,0,0,320,321,1,0,0,0,321,323,
        1,0,0,0,322,324,5,483,0,0,323,322,1,0,0,0,323,324,1,0,0,0,324,329,1,0,
        0,0,325,327,5,576,0,0,326,328,5,577,0,0,327,326,1,0,0,0,327,328,1,0,0,
        0,328,330,1,0,0,0,329,325,1,0,0,0,329,330,1,0,0,0,330,332,1,0,0,0,331,
        333,5,126,0,0,332,331,1,0,0,0,332,333,1,0,0,0,333,338,1,0,0,0,334,336,
        5,266,0,0,335,337,5,267,0,0,336,335,1,0,0,0,336,337,1,0,0,0,337,339,1,
        0,0,0,338,334,1,0,0,0,338,339,1,0,0,0,339,341,1,0,0,0,340,342,5,602,0,
        0,341,340,1,0,0,0,341,342,1,0,0,0,342,344,1,0,0,0,343,345,5,104,0,0,344,
        343,1,0,0,0,344,345,1,0,0,0,345,347,1,0,0,0,346,348,5,163,0,0,347,346,
        1,0,0,0,347,348,1,0,0,0,348,350,1,0,0,0,349,351,5,166,0,0,350,349,1,0,
        0,0,350,351,1,0,0,0,351,353,1,0,0,0,352,354,5,158,0,0,353,352,1,0,0,0,
        353,354,1,0,0,0,354,356,1,0,0,0,355,357,5,153,0,0,356,355,1,0,0,0,356,
        357,1,0,0,0,357,359,1,0,0,0,358,360,5,109,0,0,359,358,1,0,0,0,359,360,
        1,0,0,0,360,362,1,0,0,0,361,363,5,110,0,0,362,361,1,0,0,0,362,363,1,0,
        0,0,363,365,1,0,0,0,364,366,5,291,0,0,365,364,1,0,0,0,365,366,1,0,0,0,
        366,368,1,0,0,0,367,369,5,292,0,0,368,367,1,0,0,0,368,369,1,0,0,0,369,
        371,1,0,0,0,370,372,5,293,0,0,371,370,1,0,0,0,371,372,1,0,0,0,372,374,
        1,0,0,0,373,375,5,171,0,0,374,373,1,0,0,0,374,375,1,0,0,0,375,377,1,0,
        0,0,376,378,5,294,0,0,377,376,1,0,0,0,377,378,1,0,0,0,378,382,1,0,0,0,
        379,381,5,412,0,0,380,379,1,0,0,0,381,384,1,0,0,0,382,380,1,0,0,0,382,
        383,1,0,0,0,383,386,1,0,0,0,384,382,1,0,0,0,385,387,5,303,0,0,386,385,
        1,0,0,0,386,387,1,0,0,0,387,389,1,0,0,0,388,390,5,453,0,0,389,388,1,0,
        0,0,389,390,1,0,0,0,390,391,1,0,0,0,391,392,3,206,103,0,392,11,1,0,0,0,
        393,394,5,7,0,0,394,396,5,406,0,0,395,397,5,407,0,0,396,395,1,0,0,0,396,
        397,1,0,0,0,397,399,1,0,0,0,398,400,5,408,0,0,399,398,1,0,0,0,399,400,
        1,0,0,0,400,402,1,0,0,0,401,403,5,410,0,0,402,401,1,0,0,0,402,403,1,0,
        0,0,403,405,1,0,0,0,404,406,5,411,0,0,405,404,1,0,0,0,405,406,1,0,0,0,
        406,408,1,0,0,0,407,409,5,207,0,0,408,407,1,0,0,0,408,409,1,0,0,0,409,
        411,1,0,0,0,410,412,5,409,0,0,411,410,1,0,0,0,411,412,1,0,0,0,412,413,
        1,0,0,0,413,414,3,206,103,0,414,13,1,0,0,0,415,416,5,8,0,0,416,417,5,301,
        0,0,417,422,5,185,0,0,418,420,5,160,0,0,419,421,5,161,0,0,420,419,1,0,
        0,0,420,421,1,0,0,0,421,423,1,0,0,0,422,418,1,0,0,0,422,423,1,0,0,0,423,
        425,1,0,0,0,424,426,5,159,0,0,425,424,1,0,0,0,425,426,1,0,0,0,426,428,
        1,0,0,0,427,429,5,521,0,0,428,427,1,0,0,0,428,429,1,0,0,0,429,430,1,0,
        0,0,430,431,3,206,103,0,431,15,1,0,0,0,432,434,5,9,0,0,433,435,5,150,0,
        0,434,433,1,0,0,0,434,435,1,0,0,0,435,436,1,0,0,0,436,437,5,455,0,0,437,
        439,5,454,0,0,438,440,7,2,0,0,439,438,1,0,0,0,439,440,1,0,0,0,440,442,
        1,0,0,0,441,443,5,456,0,0,442,441,1,0,0,0,442,443,1,0,0,0,443,445,1,0,
        0,0,444,446,5,459,0,0,445,444,1,0,0,0,445,446,1,0,0,0,446,448,1,0,0,0,
        447,449,5,154,0,0,448,447,1,0,0,0,448,449,1,0,0,0,449,451,1,0,0,0,450,
        452,5,156,0,0,451,450,1,0,0,0,451,452,1,0,0,0,452,454,1,0,0,0,453,455,
        5,157,0,0,454,453,1,0,0,0,454,455,1,0,0,0,455,457,1,0,0,0,456,458,5,155,
        0,0,457,456,1,0,0,0,457,458,1,0,0,0,458,460,1,0,0,0,459,461,5,162,0,0,
        460,459,1,0,0,0,460,461,1,0,0,0,461,462,1,0,0,0,462,463,3,206,103,0,463,
        17,1,0,0,0,464,465,5,10,0,0,465,467,5,113,0,0,466,468,5,235,0,0,467,466,
        1,0,0,0,467,468,1,0,0,0,468,470,1,0,0,0,469,471,5,547,0,0,470,469,1,0,
        0,0,470,471,1,0,0,0,471,473,1,0,0,0,472,474,5,231,0,0,473,472,1,0,0,0,
        473,474,1,0,0,0,474,479,1,0,0,0,475,477,5,149,0,0,476,478,5,418,0,0,477,
        476,1,0,0,0,477,478,1,0,0,0,478,480,1,0,0,0,479,475,1,0,0,0,479,480,1,
        0,0,0,480,484,1,0,0,0,481,483,5,603,0,0,482,481,1,0,0,0,483,486,1,0,0,
        0,484,482,1,0,0,0,484,485,1,0,0,0,485,487,1,0,0,0,486,484,1,0,0,0,487,
        488,3,206,103,0,488,19,1,0,0,0,489,490,5,11,0,0,490,492,5,414,0,0,491,
        493,5,415,0,0,492,491,1,0,0,0,492,493,1,0,0,0,493,495,1,0,0,0,494,496,
        5,416,0,0,495,494,1,0,0,0,495,496,1,0,0,0,496,498,1,0,0,0,497,499,5,417,
        0,0,498,497,1,0,0,0,498,499,1,0,0,0,499,501,1,0,0,0,500,502,5,505,0,0,
        501,500,1,0,0,0,501,502,1,0,0,0,502,503,1,0,0,0,503,505,5,432,0,0,504,
        506,5,423,0,0,505,504,1,0,0,0,505,506,1,0,0,0,506,508,1,0,0,0,507,509,
        5,352,0,0,508,507,1,0,0,0,508,509,1,0,0,0,509,516,1,0,0,0,510,517,5,299,
        0,0,511,513,5,326,0,0,512,511,1,0,0,0,513,514,1,0,0,0,514,512,1,0,0,0,
        514,515,1,0,0,0,515,517,1,0,0,0,516,510,1,0,0,0,516,512,1,0,0,0,516,517,
        1,0,0,0,517,519,1,0,0,0,518,520,5,134,0,0,519,518,1,0,0,0,519,520,1,0,
        0,0,520,522,1,0,0,0,521,523,5,518,0,0,522,521,1,0,0,0,522,523,1,0,0,0,
        523,525,1,0,0,0,524,526,5,273,0,0,525,524,1,0,0,0,525,526,1,0,0,0,526,
        528,1,0,0,0,527,529,5,249,0,0,528,527,1,0,0,0,528,529,1,0,0,0,529,531,
        1,0,0,0,530,532,5,536,0,0,531,530,1,0,0,0,531,532,1,0,0,0,532,536,1,0,
        0,0,533,535,5,173,0,0,534,533,1,0,0,0,535,538,1,0,0,0,536,534,1,0,0,0,
        536,537,1,0,0,0,537,539,1,0,0,0,538,536,1,0,0,0,539,540,3,206,103,0,540,
        21,1,0,0,0,541,542,5,12,0,0,542,543,5,269,0,0,543,544,5,323,0,0,544,545,
        5,314,0,0,545,546,5,324,0,0,546,547,3,206,103,0,547,23,1,0,0,0,548,549,
        5,13,0,0,549,550,5,199,0,0,550,551,5,224,0,0,551,552,5,334,0,0,552,553,
        3,206,103,0,553,25,1,0,0,0,554,555,5,14,0,0,555,557,5,113,0,0,556,558,
        5,183,0,0,557,556,1,0,0,0,557,558,1,0,0,0,558,560,1,0,0,0,559,561,5,184,
        0,0,560,559,1,0,0,0,560,561,1,0,0,0,561,565,1,0,0,0,562,564,5,603,0,0,
        563,562,1,0,0,0,564,567,1,0,0,0,565,563,1,0,0,0,565,566,1,0,0,0,566,568,
        1,0,0,0,567,565,1,0,0,0,568,569,3,206,103,0,569,27,1,0,0,0,570,571,5,15,
        0,0,571,573,5,113,0,0,572,574,5,235,0,0,573,572,1,0,0,0,573,574,1,0,0,
        0,574,576,1,0,0,0,575,577,5,547,0,0,576,575,1,0,0,0,576,577,1,0,0,0,577,
        579,1,0,0,0,578,580,5,342,0,0,579,578,1,0,0,0,579,580,1,0,0,0,580,582,
        1,0,0,0,581,583,5,223,0,0,582,581,1,0,0,0,582,583,1,0,0,0,583,588,1,0,
        0,0,584,586,5,149,0,0,585,587,5,418,0,0,586,585,1,0,0,0,586,587,1,0,0,
        0,587,589,1,0,0,0,588,584,1,0,0,0,588,589,1,0,0,0,589,591,1,0,0,0,590,
        592,5,139,0,0,591,590,1,0,0,0,591,592,1,0,0,0,592,594,1,0,0,0,593,595,
        5,138,0,0,594,593,1,0,0,0,594,595,1,0,0,0,595,597,1,0,0,0,596,598,5,148,
        0,0,597,596,1,0,0,0,597,598,1,0,0,0,598,600,1,0,0,0,599,601,5,210,0,0,
        600,599,1,0,0,0,600,601,1,0,0,0,601,605,1,0,0,0,602,604,5,603,0,0,603,
        602,1,0,0,0,604,607,1,0,0,0,605,603,1,0,0,0,605,606,1,0,0,0,606,608,1,
        0,0,0,607,605,1,0,0,0,608,609,3,206,103,0,609,29,1,0,0,0,610,611,5,16,
        0,0,611,612,5,211,0,0,612,613,5,212,0,0,613,614,5,216,0,0,614,615,3,206,
        103,0,615,31,1,0,0,0,616,617,5,17,0,0,617,619,5,113,0,0,618,620,5,169,
        0,0,619,618,1,0,0,0,619,620,1,0,0,0,620,622,1,0,0,0,621,623,5,170,0,0,
        622,621,1,0,0,0,622,623,1,0,0,0,623,627,1,0,0,0,624,626,5,603,0,0,625,
        624,1,0,0,0,626,629,1,0,0,0,627,625,1,0,0,0,627,628,1,0,0,0,628,630,1,
        0,0,0,629,627,1,0,0,0,630,631,3,206,103,0,631,33,1,0,0,0,632,633,5,18,
        0,0,633,635,5,113,0,0,634,636,5,187,0,0,635,634,1,0,0,0,635,636,1,0,0,
        0,636,638,1,0,0,0,637,639,5,188,0,0,638,637,1,0,0,0,638,639,1,0,0,0,639,
        643,1,0,0,0,640,642,5,603,0,0,641,640,1,0,0,0,642,645,1,0,0,0,643,641,
        1,0,0,0,643,644,1,0,0,0,644,646,1,0,0,0,645,643,1,0,0,0,646,647,3,206,
        103,0,647,35,1,0,0,0,648,649,5,19,0,0,649,664,5,386,0,0,650,654,7,3,0,
        0,651,653,7,3,0,0,652,651,1,0,0,0,653,656,1,0,0,0,654,652,1,0,0,0,654,
        655,1,0,0,0,655,665,1,0,0,0,656,654,1,0,0,0,657,661,7,4,0,0,658,660,7,
        4,0,0,659,658,1,0,0,0,660,663,1,0,0,0,661,659,1,0,0,0,661,662,1,0,0,0,
        662,665,1,0,0,0,663,661,1,0,0,0,664,650,1,0,0,0,664,657,1,0,0,0,665,669,
        1,0,0,0,666,668,5,380,0,0,667,666,1,0,0,0,668,671,1,0,0,0,669,667,1,0,
        0,0,669,670,1,0,0,0,670,672,1,0,0,0,671,669,1,0,0,0,672,673,3,206,103,
        0,673,37,1,0,0,0,674,675,5,20,0,0,675,676,5,413,0,0,676,680,5,199,0,0,
        677,679,5,227,0,0,678,677,1,0,0,0,679,682,1,0,0,0,680,678,1,0,0,0,680,
        681,1,0,0,0,681,684,1,0,0,0,682,680,1,0,0,0,683,685,5,228,0,0,684,683,
        1,0,0,0,684,685,1,0,0,0,685,686,1,0,0,0,686,690,5,345,0,0,687,689,5,385,
        0,0,688,687,1,0,0,0,689,692,1,0,0,0,690,688,1,0,0,0,690,691,1,0,0,0,691,
        700,1,0,0,0,692,690,1,0,0,0,693,695,5,136,0,0,694,696,5,201,0,0,695,694,
        1,0,0,0,695,696,1,0,0,0,696,698,1,0,0,0,697,699,5,202,0,0,698,697,1,0,
        0,0,698,699,1,0,0,0,699,701,1,0,0,0,700,693,1,0,0,0,700,701,1,0,0,0,701,
        703,1,0,0,0,702,704,5,209,0,0,703,702,1,0,0,0,703,704,1,0,0,0,704,708,
        1,0,0,0,705,707,5,326,0,0,706,705,1,0,0,0,707,710,1,0,0,0,708,706,1,0,
        0,0,708,709,1,0,0,0,709,719,1,0,0,0,710,708,1,0,0,0,711,715,5,509,0,0,
        712,716,5,513,0,0,713,714,7,5,0,0,714,716,5,511,0,0,715,712,1,0,0,0,715,
        713,1,0,0,0,715,716,1,0,0,0,716,717,1,0,0,0,717,718,5,535,0,0,718,720,
        5,510,0,0,719,711,1,0,0,0,719,720,1,0,0,0,720,721,1,0,0,0,721,722,3,206,
        103,0,722,39,1,0,0,0,723,724,5,21,0,0,724,726,5,530,0,0,725,727,5,199,
        0,0,726,725,1,0,0,0,726,727,1,0,0,0,727,728,1,0,0,0,728,729,5,349,0,0,
        729,730,3,206,103,0,730,41,1,0,0,0,731,732,5,22,0,0,732,733,5,190,0,0,
        733,734,3,206,103,0,734,43,1,0,0,0,735,737,5,23,0,0,736,738,7,6,0,0,737,
        736,1,0,0,0,737,738,1,0,0,0,738,756,1,0,0,0,739,741,5,354,0,0,740,739,
        1,0,0,0,740,741,1,0,0,0,741,743,1,0,0,0,742,744,5,355,0,0,743,742,1,0,
        0,0,743,744,1,0,0,0,744,745,1,0,0,0,745,750,5,353,0,0,746,748,5,347,0,
        0,747,746,1,0,0,0,747,748,1,0,0,0,748,749,1,0,0,0,749,751,5,346,0,0,750,
        747,1,0,0,0,750,751,1,0,0,0,751,757,1,0,0,0,752,754,5,347,0,0,753,752,
        1,0,0,0,753,754,1,0,0,0,754,755,1,0,0,0,755,757,5,346,0,0,756,740,1,0,
        0,0,756,753,1,0,0,0,757,761,1,0,0,0,758,760,5,269,0,0,759,758,1,0,0,0,
        760,763,1,0,0,0,761,759,1,0,0,0,761,762,1,0,0,0,762,764,1,0,0,0,763,761,
        1,0,0,0,764,765,3,206,103,0,765,45,1,0,0,0,766,767,5,24,0,0,767,768,5,
        497,0,0,768,772,5,496,0,0,769,771,5,496,0,0,770,769,1,0,0,0,771,774,1,
        0,0,0,772,770,1,0,0,0,772,773,1,0,0,0,773,775,1,0,0,0,774,772,1,0,0,0,
        775,776,3,206,103,0,776,47,1,0,0,0,777,778,5,25,0,0,778,779,5,167,0,0,
        779,780,5,165,0,0,780,784,5,190,0,0,781,783,5,190,0,0,782,781,1,0,0,0,
        783,786,1,0,0,0,784,782,1,0,0,0,784,785,1,0,0,0,785,787,1,0,0,0,786,784,
        1,0,0,0,787,788,3,206,103,0,788,49,1,0,0,0,789,790,5,26,0,0,790,791,5,
        424,0,0,791,795,5,203,0,0,792,794,5,227,0,0,793,792,1,0,0,0,794,797,1,
        0,0,0,795,793,1,0,0,0,795,796,1,0,0,0,796,801,1,0,0,0,797,795,1,0,0,0,
        798,799,5,611,0,0,799,800,5,612,0,0,800,802,5,177,0,0,801,798,1,0,0,0,
        801,802,1,0,0,0,802,804,1,0,0,0,803,805,5,250,0,0,804,803,1,0,0,0,804,
        805,1,0,0,0,805,809,1,0,0,0,806,808,5,326,0,0,807,806,1,0,0,0,808,811,
        1,0,0,0,809,807,1,0,0,0,809,810,1,0,0,0,810,826,1,0,0,0,811,809,1,0,0,
        0,812,816,7,3,0,0,813,815,7,3,0,0,814,813,1,0,0,0,815,818,1,0,0,0,816,
        814,1,0,0,0,816,817,1,0,0,0,817,827,1,0,0,0,818,816,1,0,0,0,819,823,7,
        4,0,0,820,822,7,4,0,0,821,820,1,0,0,0,822,825,1,0,0,0,823,821,1,0,0,0,
        823,824,1,0,0,0,824,827,1,0,0,0,825,823,1,0,0,0,826,812,1,0,0,0,826,819,
        1,0,0,0,827,836,1,0,0,0,828,832,5,509,0,0,829,833,5,513,0,0,830,831,7,
        5,0,0,831,833,5,511,0,0,832,829,1,0,0,0,832,830,1,0,0,0,832,833,1,0,0,
        0,833,834,1,0,0,0,834,835,5,535,0,0,835,837,5,510,0,0,836,828,1,0,0,0,
        836,837,1,0,0,0,837,838,1,0,0,0,838,839,3,206,103,0,839,51,1,0,0,0,840,
        841,5,27,0,0,841,847,5,424,0,0,842,843,5,609,0,0,843,845,5,610,0,0,844,
        846,5,177,0,0,845,844,1,0,0,0,845,846,1,0,0,0,846,848,1,0,0,0,847,842,
        1,0,0,0,847,848,1,0,0,0,848,850,1,0,0,0,849,851,5,180,0,0,850,849,1,0,
        0,0,850,851,1,0,0,0,851,853,1,0,0,0,852,854,5,181,0,0,853,852,1,0,0,0,
        853,854,1,0,0,0,854,856,1,0,0,0,855,857,5,250,0,0,856,855,1,0,0,0,856,
        857,1,0,0,0,857,859,1,0,0,0,858,860,5,504,0,0,859,858,1,0,0,0,859,860,
        1,0,0,0,860,862,1,0,0,0,861,863,5,493,0,0,862,861,1,0,0,0,862,863,1,0,
        0,0,863,865,1,0,0,0,864,866,5,259,0,0,865,864,1,0,0,0,865,866,1,0,0,0,
        866,868,1,0,0,0,867,869,5,208,0,0,868,867,1,0,0,0,868,869,1,0,0,0,869,
        872,1,0,0,0,870,871,5,406,0,0,871,873,5,408,0,0,872,870,1,0,0,0,872,873,
        1,0,0,0,873,875,1,0,0,0,874,876,5,205,0,0,875,874,1,0,0,0,875,876,1,0,
        0,0,876,878,1,0,0,0,877,879,7,7,0,0,878,877,1,0,0,0,878,879,1,0,0,0,879,
        891,1,0,0,0,880,882,5,278,0,0,881,883,5,397,0,0,882,881,1,0,0,0,882,883,
        1,0,0,0,883,892,1,0,0,0,884,888,5,397,0,0,885,887,5,398,0,0,886,885,1,
        0,0,0,887,890,1,0,0,0,888,886,1,0,0,0,888,889,1,0,0,0,889,892,1,0,0,0,
        890,888,1,0,0,0,891,880,1,0,0,0,891,884,1,0,0,0,892,896,1,0,0,0,893,895,
        5,151,0,0,894,893,1,0,0,0,895,898,1,0,0,0,896,894,1,0,0,0,896,897,1,0,
        0,0,897,900,1,0,0,0,898,896,1,0,0,0,899,901,7,8,0,0,900,899,1,0,0,0,900,
        901,1,0,0,0,901,903,1,0,0,0,902,904,5,394,0,0,903,902,1,0,0,0,903,904,
        1,0,0,0,904,908,1,0,0,0,905,907,5,326,0,0,906,905,1,0,0,0,907,910,1,0,
        0,0,908,906,1,0,0,0,908,909,1,0,0,0,909,936,1,0,0,0,910,908,1,0,0,0,911,
        913,5,251,0,0,912,914,5,252,0,0,913,912,1,0,0,0,913,914,1,0,0,0,914,916,
        1,0,0,0,915,917,5,253,0,0,916,915,1,0,0,0,916,917,1,0,0,0,917,919,1,0,
        0,0,918,920,5,254,0,0,919,918,1,0,0,0,919,920,1,0,0,0,920,922,1,0,0,0,
        921,923,5,255,0,0,922,921,1,0,0,0,922,923,1,0,0,0,923,925,1,0,0,0,924,
        926,5,256,0,0,925,924,1,0,0,0,925,926,1,0,0,0,926,928,1,0,0,0,927,929,
        5,257,0,0,928,927,1,0,0,0,928,929,1,0,0,0,929,931,1,0,0,0,930,932,5,258,
        0,0,931,930,1,0,0,0,931,932,1,0,0,0,932,934,1,0,0,0,933,935,5,405,0,0,
        934,933,1,0,0,0,934,935,1,0,0,0,935,937,1,0,0,0,936,911,1,0,0,0,936,937,
        1,0,0,0,937,939,1,0,0,0,938,940,5,265,0,0,939,938,1,0,0,0,939,940,1,0,
        0,0,940,942,1,0,0,0,941,943,5,264,0,0,942,941,1,0,0,0,942,943,1,0,0,0,
        943,945,1,0,0,0,944,946,5,260,0,0,945,944,1,0,0,0,945,946,1,0,0,0,946,
        948,1,0,0,0,947,949,5,263,0,0,948,947,1,0,0,0,948,949,1,0,0,0,949,951,
        1,0,0,0,950,952,5,262,0,0,951,950,1,0,0,0,951,952,1,0,0,0,952,954,1,0,
        0,0,953,955,5,261,0,0,954,953,1,0,0,0,954,955,1,0,0,0,955,957,1,0,0,0,
        956,958,5,281,0,0,957,956,1,0,0,0,957,958,1,0,0,0,958,960,1,0,0,0,959,
        961,5,442,0,0,960,959,1,0,0,0,960,961,1,0,0,0,961,963,1,0,0,0,962,964,
        5,586,0,0,963,962,1,0,0,0,963,964,1,0,0,0,964,966,1,0,0,0,965,967,5,190,
        0,0,966,965,1,0,0,0,966,967,1,0,0,0,967,976,1,0,0,0,968,969,5,358,0,0,
        969,973,5,533,0,0,970,972,5,533,0,0,971,970,1,0,0,0,972,975,1,0,0,0,973,
        971,1,0,0,0,973,974,1,0,0,0,974,977,1,0,0,0,975,973,1,0,0,0,976,968,1,
        0,0,0,976,977,1,0,0,0,977,979,1,0,0,0,978,980,5,447,0,0,979,978,1,0,0,
        0,979,980,1,0,0,0,980,981,1,0,0,0,981,982,3,206,103,0,982,53,1,0,0,0,983,
        984,5,28,0,0,984,985,7,9,0,0,985,989,5,326,0,0,986,988,5,326,0,0,987,986,
        1,0,0,0,988,991,1,0,0,0,989,987,1,0,0,0,989,990,1,0,0,0,990,992,1,0,0,
        0,991,989,1,0,0,0,992,993,3,206,103,0,993,55,1,0,0,0,994,996,5,29,0,0,
        995,997,5,344,0,0,996,995,1,0,0,0,996,997,1,0,0,0,997,999,1,0,0,0,998,
        1000,5,276,0,0,999,998,1,0,0,0,999,1000,1,0,0,0,1000,1002,1,0,0,0,1001,
        1003,5,348,0,0,1002,1001,1,0,0,0,1002,1003,1,0,0,0,1003,1005,1,0,0,0,1004,
        1006,5,272,0,0,1005,1004,1,0,0,0,1005,1006,1,0,0,0,1006,1007,1,0,0,0,1007,
        1011,5,133,0,0,1008,1010,5,326,0,0,1009,1008,1,0,0,0,1010,1013,1,0,0,0,
        1011,1009,1,0,0,0,1011,1012,1,0,0,0,1012,1014,1,0,0,0,1013,1011,1,0,0,
        0,1014,1015,3,206,103,0,1015,57,1,0,0,0,1016,1017,5,30,0,0,1017,1018,5,
        531,0,0,1018,1022,5,190,0,0,1019,1020,7,10,0,0,1020,1021,5,397,0,0,1021,
        1023,5,394,0,0,1022,1019,1,0,0,0,1022,1023,1,0,0,0,1023,1024,1,0,0,0,1024,
        1025,3,206,103,0,1025,59,1,0,0,0,1026,1028,5,31,0,0,1027,1029,5,113,0,
        0,1028,1027,1,0,0,0,1028,1029,1,0,0,0,1029,1033,1,0,0,0,1030,1032,5,603,
        0,0,1031,1030,1,0,0,0,1032,1035,1,0,0,0,1033,1031,1,0,0,0,1033,1034,1,
        0,0,0,1034,1036,1,0,0,0,1035,1033,1,0,0,0,1036,1040,5,141,0,0,1037,1039,
        5,141,0,0,1038,1037,1,0,0,0,1039,1042,1,0,0,0,1040,1038,1,0,0,0,1040,1041,
        1,0,0,0,1041,1043,1,0,0,0,1042,1040,1,0,0,0,1043,1044,3,206,103,0,1044,
        61,1,0,0,0,1045,1047,5,32,0,0,1046,1048,5,393,0,0,1047,1046,1,0,0,0,1047,
        1048,1,0,0,0,1048,1050,1,0,0,0,1049,1051,5,146,0,0,1050,1049,1,0,0,0,1050,
        1051,1,0,0,0,1051,1052,1,0,0,0,1052,1056,5,143,0,0,1053,1055,5,603,0,0,
        1054,1053,1,0,0,0,1055,1058,1,0,0,0,1056,1054,1,0,0,0,1056,1057,1,0,0,
        0,1057,1059,1,0,0,0,1058,1056,1,0,0,0,1059,1060,3,206,103,0,1060,63,1,
        0,0,0,1061,1062,5,33,0,0,1062,1068,5,424,0,0,1063,1064,5,609,0,0,1064,
        1066,5,610,0,0,1065,1067,5,177,0,0,1066,1065,1,0,0,0,1066,1067,1,0,0,0,
        1067,1069,1,0,0,0,1068,1063,1,0,0,0,1068,1069,1,0,0,0,1069,1071,1,0,0,
        0,1070,1072,5,180,0,0,1071,1070,1,0,0,0,1071,1072,1,0,0,0,1072,1074,1,
        0,0,0,1073,1075,5,250,0,0,1074,1073,1,0,0,0,1074,1075,1,0,0,0,1075,1077,
        1,0,0,0,1076,1078,5,504,0,0,1077,1076,1,0,0,0,1077,1078,1,0,0,0,1078,1080,
        1,0,0,0,1079,1081,5,493,0,0,1080,1079,1,0,0,0,1080,1081,1,0,0,0,1081,1084,
        1,0,0,0,1082,1083,5,406,0,0,1083,1085,5,408,0,0,1084,1082,1,0,0,0,1084,
        1085,1,0,0,0,1085,1087,1,0,0,0,1086,1088,7,7,0,0,1087,1086,1,0,0,0,1087,
        1088,1,0,0,0,1088,1089,1,0,0,0,1089,1093,5,596,0,0,1090,1092,5,601,0,0,
        1091,1090,1,0,0,0,1092,1095,1,0,0,0,1093,1091,1,0,0,0,1093,1094,1,0,0,
        0,1094,1097,1,0,0,0,1095,1093,1,0,0,0,1096,1098,5,282,0,0,1097,1096,1,
        0,0,0,1097,1098,1,0,0,0,1098,1100,1,0,0,0,1099,1101,5,590,0,0,1100,1099,
        1,0,0,0,1100,1101,1,0,0,0,1101,1103,1,0,0,0,1102,1104,5,405,0,0,1103,1102,
        1,0,0,0,1103,1104,1,0,0,0,1104,1106,1,0,0,0,1105,1107,5,281,0,0,1106,1105,
        1,0,0,0,1106,1107,1,0,0,0,1107,1108,1,0,0,0,1108,1112,5,190,0,0,1109,1111,
        5,326,0,0,1110,1109,1,0,0,0,1111,1114,1,0,0,0,1112,1110,1,0,0,0,1112,1113,
        1,0,0,0,1113,1115,1,0,0,0,1114,1112,1,0,0,0,1115,1116,3,206,103,0,1116,
        65,1,0,0,0,1117,1118,5,34,0,0,1118,1119,5,381,0,0,1119,1123,5,382,0,0,
        1120,1122,5,382,0,0,1121,1120,1,0,0,0,1122,1125,1,0,0,0,1123,1121,1,0,
        0,0,1123,1124,1,0,0,0,1124,1126,1,0,0,0,1125,1123,1,0,0,0,1126,1130,5,
        509,0,0,1127,1131,5,513,0,0,1128,1129,7,5,0,0,1129,1131,5,511,0,0,1130,
        1127,1,0,0,0,1130,1128,1,0,0,0,1130,1131,1,0,0,0,1131,1132,1,0,0,0,1132,
        1133,5,535,0,0,1133,1134,5,510,0,0,1134,1135,3,206,103,0,1135,67,1,0,0,
        0,1136,1137,5,35,0,0,1137,1139,5,200,0,0,1138,1140,5,400,0,0,1139,1138,
        1,0,0,0,1139,1140,1,0,0,0,1140,1141,1,0,0,0,1141,1143,7,11,0,0,1142,1144,
        5,370,0,0,1143,1142,1,0,0,0,1143,1144,1,0,0,0,1144,1151,1,0,0,0,1145,1147,
        7,11,0,0,1146,1148,5,370,0,0,1147,1146,1,0,0,0,1147,1148,1,0,0,0,1148,
        1150,1,0,0,0,1149,1145,1,0,0,0,1150,1153,1,0,0,0,1151,1149,1,0,0,0,1151,
        1152,1,0,0,0,1152,1154,1,0,0,0,1153,1151,1,0,0,0,1154,1155,3,206,103,0,
        1155,69,1,0,0,0,1156,1158,5,36,0,0,1157,1159,5,237,0,0,1158,1157,1,0,0,
        0,1158,1159,1,0,0,0,1159,1161,1,0,0,0,1160,1162,5,238,0,0,1161,1160,1,
        0,0,0,1161,1162,1,0,0,0,1162,1164,1,0,0,0,1163,1165,5,239,0,0,1164,1163,
        1,0,0,0,1164,1165,1,0,0,0,1165,1167,1,0,0,0,1166,1168,5,240,0,0,1167,1166,
        1,0,0,0,1167,1168,1,0,0,0,1168,1172,1,0,0,0,1169,1171,5,241,0,0,1170,1169,
        1,0,0,0,1171,1174,1,0,0,0,1172,1170,1,0,0,0,1172,1173,1,0,0,0,1173,1175,
        1,0,0,0,1174,1172,1,0,0,0,1175,1176,3,206,103,0,1176,71,1,0,0,0,1177,1178,
        5,37,0,0,1178,1179,5,309,0,0,1179,1180,5,591,0,0,1180,1182,5,128,0,0,1181,
        1183,5,604,0,0,1182,1181,1,0,0,0,1182,1183,1,0,0,0,1183,1184,1,0,0,0,1184,
        1185,3,206,103,0,1185,73,1,0,0,0,1186,1187,5,38,0,0,1187,1188,7,12,0,0,
        1188,1189,5,402,0,0,1189,1190,5,491,0,0,1190,1192,5,376,0,0,1191,1193,
        5,488,0,0,1192,1191,1,0,0,0,1192,1193,1,0,0,0,1193,1194,1,0,0,0,1194,1195,
        5,507,0,0,1195,1196,3,206,103,0,1196,75,1,0,0,0,1197,1199,5,39,0,0,1198,
        1200,5,175,0,0,1199,1198,1,0,0,0,1199,1200,1,0,0,0,1200,1202,1,0,0,0,1201,
        1203,5,425,0,0,1202,1201,1,0,0,0,1202,1203,1,0,0,0,1203,1205,1,0,0,0,1204,
        1206,5,284,0,0,1205,1204,1,0,0,0,1205,1206,1,0,0,0,1206,1208,1,0,0,0,1207,
        1209,5,485,0,0,1208,1207,1,0,0,0,1208,1209,1,0,0,0,1209,1211,1,0,0,0,1210,
        1212,5,214,0,0,1211,1210,1,0,0,0,1211,1212,1,0,0,0,1212,1213,1,0,0,0,1213,
        1214,5,119,0,0,1214,1215,5,581,0,0,1215,1216,5,287,0,0,1216,1217,3,206,
        103,0,1217,77,1,0,0,0,1218,1219,5,40,0,0,1219,1220,5,308,0,0,1220,1221,
        5,506,0,0,1221,1222,5,371,0,0,1222,1223,5,500,0,0,1223,1225,5,285,0,0,
        1224,1226,5,419,0,0,1225,1224,1,0,0,0,1225,1226,1,0,0,0,1226,1227,1,0,
        0,0,1227,1228,5,295,0,0,1228,1229,5,117,0,0,1229,1230,3,206,103,0,1230,
        79,1,0,0,0,1231,1232,5,41,0,0,1232,1233,5,129,0,0,1233,1235,5,310,0,0,
        1234,1236,5,605,0,0,1235,1234,1,0,0,0,1235,1236,1,0,0,0,1236,1237,1,0,
        0,0,1237,1238,3,206,103,0,1238,81,1,0,0,0,1239,1243,5,42,0,0,1240,1242,
        5,245,0,0,1241,1240,1,0,0,0,1242,1245,1,0,0,0,1243,1241,1,0,0,0,1243,1244,
        1,0,0,0,1244,1246,1,0,0,0,1245,1243,1,0,0,0,1246,1247,5,244,0,0,1247,1248,
        5,247,0,0,1248,1250,5,243,0,0,1249,1251,5,246,0,0,1250,1249,1,0,0,0,1250,
        1251,1,0,0,0,1251,1252,1,0,0,0,1252,1254,5,242,0,0,1253,1255,5,215,0,0,
        1254,1253,1,0,0,0,1254,1255,1,0,0,0,1255,1257,1,0,0,0,1256,1258,5,283,
        0,0,1257,1256,1,0,0,0,1257,1258,1,0,0,0,1258,1260,1,0,0,0,1259,1261,5,
        475,0,0,1260,1259,1,0,0,0,1260,1261,1,0,0,0,1261,1263,1,0,0,0,1262,1264,
        5,526,0,0,1263,1262,1,0,0,0,1263,1264,1,0,0,0,1264,1266,1,0,0,0,1265,1267,
        5,484,0,0,1266,1265,1,0,0,0,1266,1267,1,0,0,0,1267,1269,1,0,0,0,1268,1270,
        5,213,0,0,1269,1268,1,0,0,0,1269,1270,1,0,0,0,1270,1271,1,0,0,0,1271,1272,
        5,118,0,0,1272,1273,5,580,0,0,1273,1274,5,117,0,0,1274,1275,3,206,103,
        0,1275,83,1,0,0,0,1276,1277,5,43,0,0,1277,1278,7,13,0,0,1278,1279,5,403,
        0,0,1279,1280,5,492,0,0,1280,1282,5,377,0,0,1281,1283,5,489,0,0,1282,1281,
        1,0,0,0,1282,1283,1,0,0,0,1283,1284,1,0,0,0,1284,1285,5,508,0,0,1285,1286,
        3,206,103,0,1286,85,1,0,0,0,1287,1288,5,44,0,0,1288,1289,5,560,0,0,1289,
        1290,5,592,0,0,1290,1292,5,130,0,0,1291,1293,5,606,0,0,1292,1291,1,0,0,
        0,1292,1293,1,0,0,0,1293,1294,1,0,0,0,1294,1295,3,206,103,0,1295,87,1,
        0,0,0,1296,1297,5,45,0,0,1297,1298,5,401,0,0,1298,1299,5,600,0,0,1299,
        1300,5,490,0,0,1300,1301,5,308,0,0,1301,1302,5,378,0,0,1302,1303,7,14,
        0,0,1303,1304,5,594,0,0,1304,1305,5,118,0,0,1305,1306,5,608,0,0,1306,1307,
        5,580,0,0,1307,1308,5,559,0,0,1308,1309,3,206,103,0,1309,89,1,0,0,0,1310,
        1311,5,46,0,0,1311,1312,5,499,0,0,1312,1313,5,120,0,0,1313,1314,5,582,
        0,0,1314,1315,5,288,0,0,1315,1316,3,206,103,0,1316,91,1,0,0,0,1317,1318,
        5,47,0,0,1318,1319,5,559,0,0,1319,1320,5,506,0,0,1320,1321,5,372,0,0,1321,
        1323,5,501,0,0,1322,1324,5,486,0,0,1323,1322,1,0,0,0,1323,1324,1,0,0,0,
        1324,1325,1,0,0,0,1325,1326,5,420,0,0,1326,1327,5,115,0,0,1327,1328,3,
        206,103,0,1328,93,1,0,0,0,1329,1330,5,48,0,0,1330,1331,5,561,0,0,1331,
        1333,5,131,0,0,1332,1334,5,607,0,0,1333,1332,1,0,0,0,1333,1334,1,0,0,0,
        1334,1335,1,0,0,0,1335,1336,3,206,103,0,1336,95,1,0,0,0,1337,1338,5,49,
        0,0,1338,1339,5,494,0,0,1339,1340,5,375,0,0,1340,1341,5,559,0,0,1341,1342,
        3,206,103,0,1342,97,1,0,0,0,1343,1344,5,50,0,0,1344,1345,5,559,0,0,1345,
        1346,5,506,0,0,1346,1347,5,373,0,0,1347,1349,5,502,0,0,1348,1350,5,487,
        0,0,1349,1348,1,0,0,0,1349,1350,1,0,0,0,1350,1352,1,0,0,0,1351,1353,5,
        421,0,0,1352,1351,1,0,0,0,1352,1353,1,0,0,0,1353,1354,1,0,0,0,1354,1355,
        5,116,0,0,1355,1356,3,206,103,0,1356,99,1,0,0,0,1357,1358,5,51,0,0,1358,
        1360,5,424,0,0,1359,1361,5,199,0,0,1360,1359,1,0,0,0,1360,1361,1,0,0,0,
        1361,1363,1,0,0,0,1362,1364,5,394,0,0,1363,1362,1,0,0,0,1363,1364,1,0,
        0,0,1364,1366,1,0,0,0,1365,1367,5,506,0,0,1366,1365,1,0,0,0,1366,1367,
        1,0,0,0,1367,1369,1,0,0,0,1368,1370,5,374,0,0,1369,1368,1,0,0,0,1369,1370,
        1,0,0,0,1370,1372,1,0,0,0,1371,1373,5,503,0,0,1372,1371,1,0,0,0,1372,1373,
        1,0,0,0,1373,1375,1,0,0,0,1374,1376,5,286,0,0,1375,1374,1,0,0,0,1375,1376,
        1,0,0,0,1376,1378,1,0,0,0,1377,1379,5,422,0,0,1378,1377,1,0,0,0,1378,1379,
        1,0,0,0,1379,1381,1,0,0,0,1380,1382,5,251,0,0,1381,1380,1,0,0,0,1381,1382,
        1,0,0,0,1382,1383,1,0,0,0,1383,1384,3,206,103,0,1384,101,1,0,0,0,1385,
        1386,5,52,0,0,1386,1387,5,234,0,0,1387,1389,5,471,0,0,1388,1390,5,114,
        0,0,1389,1388,1,0,0,0,1389,1390,1,0,0,0,1390,1397,1,0,0,0,1391,1393,5,
        182,0,0,1392,1394,7,15,0,0,1393,1392,1,0,0,0,1393,1394,1,0,0,0,1394,1396,
        1,0,0,0,1395,1391,1,0,0,0,1396,1399,1,0,0,0,1397,1395,1,0,0,0,1397,1398,
        1,0,0,0,1398,1400,1,0,0,0,1399,1397,1,0,0,0,1400,1404,5,123,0,0,1401,1403,
        5,603,0,0,1402,1401,1,0,0,0,1403,1406,1,0,0,0,1404,1402,1,0,0,0,1404,1405,
        1,0,0,0,1405,1408,1,0,0,0,1406,1404,1,0,0,0,1407,1409,5,383,0,0,1408,1407,
        1,0,0,0,1408,1409,1,0,0,0,1409,1411,1,0,0,0,1410,1412,5,369,0,0,1411,1410,
        1,0,0,0,1411,1412,1,0,0,0,1412,1413,1,0,0,0,1413,1414,3,206,103,0,1414,
        103,1,0,0,0,1415,1416,5,53,0,0,1416,1418,5,474,0,0,1417,1419,5,468,0,0,
        1418,1417,1,0,0,0,1418,1419,1,0,0,0,1419,1420,1,0,0,0,1420,1422,5,470,
        0,0,1421,1423,5,225,0,0,1422,1421,1,0,0,0,1422,1423,1,0,0,0,1423,1425,
        1,0,0,0,1424,1426,5,392,0,0,1425,1424,1,0,0,0,1425,1426,1,0,0,0,1426,1428,
        1,0,0,0,1427,1429,5,336,0,0,1428,1427,1,0,0,0,1428,1429,1,0,0,0,1429,1431,
        1,0,0,0,1430,1432,5,226,0,0,1431,1430,1,0,0,0,1431,1432,1,0,0,0,1432,1434,
        1,0,0,0,1433,1435,5,338,0,0,1434,1433,1,0,0,0,1434,1435,1,0,0,0,1435,1436,
        1,0,0,0,1436,1438,5,467,0,0,1437,1439,5,158,0,0,1438,1437,1,0,0,0,1438,
        1439,1,0,0,0,1439,1441,1,0,0,0,1440,1442,5,153,0,0,1441,1440,1,0,0,0,1441,
        1442,1,0,0,0,1442,1444,1,0,0,0,1443,1445,5,112,0,0,1444,1443,1,0,0,0,1444,
        1445,1,0,0,0,1445,1448,1,0,0,0,1446,1447,5,302,0,0,1447,1449,5,303,0,0,
        1448,1446,1,0,0,0,1448,1449,1,0,0,0,1449,1450,1,0,0,0,1450,1452,5,478,
        0,0,1451,1453,5,479,0,0,1452,1451,1,0,0,0,1452,1453,1,0,0,0,1453,1455,
        1,0,0,0,1454,1456,5,465,0,0,1455,1454,1,0,0,0,1455,1456,1,0,0,0,1456,1458,
        1,0,0,0,1457,1459,5,152,0,0,1458,1457,1,0,0,0,1458,1459,1,0,0,0,1459,1461,
        1,0,0,0,1460,1462,5,476,0,0,1461,1460,1,0,0,0,1461,1462,1,0,0,0,1462,1463,
        1,0,0,0,1463,1465,5,576,0,0,1464,1466,5,577,0,0,1465,1464,1,0,0,0,1465,
        1466,1,0,0,0,1466,1468,1,0,0,0,1467,1469,5,535,0,0,1468,1467,1,0,0,0,1468,
        1469,1,0,0,0,1469,1470,1,0,0,0,1470,1474,5,466,0,0,1471,1473,5,466,0,0,
        1472,1471,1,0,0,0,1473,1476,1,0,0,0,1474,1472,1,0,0,0,1474,1475,1,0,0,
        0,1475,1480,1,0,0,0,1476,1474,1,0,0,0,1477,1479,5,583,0,0,1478,1477,1,
        0,0,0,1479,1482,1,0,0,0,1480,1478,1,0,0,0,1480,1481,1,0,0,0,1481,1484,
        1,0,0,0,1482,1480,1,0,0,0,1483,1485,5,481,0,0,1484,1483,1,0,0,0,1484,1485,
        1,0,0,0,1485,1487,1,0,0,0,1486,1488,5,482,0,0,1487,1486,1,0,0,0,1487,1488,
        1,0,0,0,1488,1490,1,0,0,0,1489,1491,5,584,0,0,1490,1489,1,0,0,0,1490,1491,
        1,0,0,0,1491,1492,1,0,0,0,1492,1493,3,206,103,0,1493,105,1,0,0,0,1494,
        1495,5,54,0,0,1495,1497,5,234,0,0,1496,1498,5,389,0,0,1497,1496,1,0,0,
        0,1497,1498,1,0,0,0,1498,1502,1,0,0,0,1499,1501,5,603,0,0,1500,1499,1,
        0,0,0,1501,1504,1,0,0,0,1502,1500,1,0,0,0,1502,1503,1,0,0,0,1503,1505,
        1,0,0,0,1504,1502,1,0,0,0,1505,1506,5,383,0,0,1506,1507,3,206,103,0,1507,
        107,1,0,0,0,1508,1510,5,55,0,0,1509,1511,5,413,0,0,1510,1509,1,0,0,0,1510,
        1511,1,0,0,0,1511,1513,1,0,0,0,1512,1514,5,300,0,0,1513,1512,1,0,0,0,1513,
        1514,1,0,0,0,1514,1522,1,0,0,0,1515,1519,5,576,0,0,1516,1518,5,577,0,0,
        1517,1516,1,0,0,0,1518,1521,1,0,0,0,1519,1517,1,0,0,0,1519,1520,1,0,0,
        0,1520,1523,1,0,0,0,1521,1519,1,0,0,0,1522,1515,1,0,0,0,1522,1523,1,0,
        0,0,1523,1525,1,0,0,0,1524,1526,5,388,0,0,1525,1524,1,0,0,0,1525,1526,
        1,0,0,0,1526,1527,1,0,0,0,1527,1528,3,206,103,0,1528,109,1,0,0,0,1529,
        1530,5,56,0,0,1530,1531,5,234,0,0,1531,1532,7,16,0,0,1532,1533,3,206,103,
        0,1533,111,1,0,0,0,1534,1535,5,57,0,0,1535,1537,5,413,0,0,1536,1538,5,
        199,0,0,1537,1536,1,0,0,0,1537,1538,1,0,0,0,1538,1540,1,0,0,0,1539,1541,
        5,228,0,0,1540,1539,1,0,0,0,1540,1541,1,0,0,0,1541,1542,1,0,0,0,1542,1546,
        5,396,0,0,1543,1545,5,396,0,0,1544,1543,1,0,0,0,1545,1548,1,0,0,0,1546,
        1544,1,0,0,0,1546,1547,1,0,0,0,1547,1549,1,0,0,0,1548,1546,1,0,0,0,1549,
        1550,3,206,103,0,1550,113,1,0,0,0,1551,1552,5,58,0,0,1552,1554,5,413,0,
        0,1553,1555,5,199,0,0,1554,1553,1,0,0,0,1554,1555,1,0,0,0,1555,1557,1,
        0,0,0,1556,1558,5,228,0,0,1557,1556,1,0,0,0,1557,1558,1,0,0,0,1558,1559,
        1,0,0,0,1559,1560,5,174,0,0,1560,1564,5,578,0,0,1561,1563,5,578,0,0,1562,
        1561,1,0,0,0,1563,1566,1,0,0,0,1564,1562,1,0,0,0,1564,1565,1,0,0,0,1565,
        1567,1,0,0,0,1566,1564,1,0,0,0,1567,1568,3,206,103,0,1568,115,1,0,0,0,
        1569,1570,5,59,0,0,1570,1572,5,413,0,0,1571,1573,5,199,0,0,1572,1571,1,
        0,0,0,1572,1573,1,0,0,0,1573,1575,1,0,0,0,1574,1576,5,228,0,0,1575,1574,
        1,0,0,0,1575,1576,1,0,0,0,1576,1577,1,0,0,0,1577,1581,5,343,0,0,1578,1580,
        5,343,0,0,1579,1578,1,0,0,0,1580,1583,1,0,0,0,1581,1579,1,0,0,0,1581,1582,
        1,0,0,0,1582,1584,1,0,0,0,1583,1581,1,0,0,0,1584,1585,3,206,103,0,1585,
        117,1,0,0,0,1586,1587,5,60,0,0,1587,1589,5,413,0,0,1588,1590,5,199,0,0,
        1589,1588,1,0,0,0,1589,1590,1,0,0,0,1590,1592,1,0,0,0,1591,1593,5,228,
        0,0,1592,1591,1,0,0,0,1592,1593,1,0,0,0,1593,1594,1,0,0,0,1594,1598,5,
        316,0,0,1595,1597,5,316,0,0,1596,1595,1,0,0,0,1597,1600,1,0,0,0,1598,1596,
        1,0,0,0,1598,1599,1,0,0,0,1599,1601,1,0,0,0,1600,1598,1,0,0,0,1601,1602,
        5,357,0,0,1602,1603,3,206,103,0,1603,119,1,0,0,0,1604,1605,5,61,0,0,1605,
        1607,5,350,0,0,1606,1608,5,199,0,0,1607,1606,1,0,0,0,1607,1608,1,0,0,0,
        1608,1609,1,0,0,0,1609,1610,5,137,0,0,1610,1611,3,206,103,0,1611,121,1,
        0,0,0,1612,1613,5,62,0,0,1613,1615,5,356,0,0,1614,1616,5,357,0,0,1615,
        1614,1,0,0,0,1615,1616,1,0,0,0,1616,1623,1,0,0,0,1617,1619,5,356,0,0,1618,
        1620,5,357,0,0,1619,1618,1,0,0,0,1619,1620,1,0,0,0,1620,1622,1,0,0,0,1621,
        1617,1,0,0,0,1622,1625,1,0,0,0,1623,1621,1,0,0,0,1623,1624,1,0,0,0,1624,
        1626,1,0,0,0,1625,1623,1,0,0,0,1626,1627,3,206,103,0,1627,123,1,0,0,0,
        1628,1629,5,63,0,0,1629,1631,5,413,0,0,1630,1632,5,199,0,0,1631,1630,1,
        0,0,0,1631,1632,1,0,0,0,1632,1634,1,0,0,0,1633,1635,5,228,0,0,1634,1633,
        1,0,0,0,1634,1635,1,0,0,0,1635,1636,1,0,0,0,1636,1640,5,316,0,0,1637,1639,
        5,316,0,0,1638,1637,1,0,0,0,1639,1642,1,0,0,0,1640,1638,1,0,0,0,1640,1641,
        1,0,0,0,1641,1643,1,0,0,0,1642,1640,1,0,0,0,1643,1644,5,332,0,0,1644,1645,
        3,206,103,0,1645,125,1,0,0,0,1646,1647,5,64,0,0,1647,1649,5,331,0,0,1648,
        1650,5,332,0,0,1649,1648,1,0,0,0,1649,1650,1,0,0,0,1650,1657,1,0,0,0,1651,
        1653,5,331,0,0,1652,1654,5,332,0,0,1653,1652,1,0,0,0,1653,1654,1,0,0,0,
        1654,1656,1,0,0,0,1655,1651,1,0,0,0,1656,1659,1,0,0,0,1657,1655,1,0,0,
        0,1657,1658,1,0,0,0,1658,1660,1,0,0,0,1659,1657,1,0,0,0,1660,1661,3,206,
        103,0,1661,127,1,0,0,0,1662,1663,5,65,0,0,1663,1665,5,413,0,0,1664,1666,
        5,199,0,0,1665,1664,1,0,0,0,1665,1666,1,0,0,0,1666,1668,1,0,0,0,1667,1669,
        5,228,0,0,1668,1667,1,0,0,0,1668,1669,1,0,0,0,1669,1670,1,0,0,0,1670,1674,
        5,316,0,0,1671,1673,5,316,0,0,1672,1671,1,0,0,0,1673,1676,1,0,0,0,1674,
        1672,1,0,0,0,1674,1675,1,0,0,0,1675,1677,1,0,0,0,1676,1674,1,0,0,0,1677,
        1678,5,368,0,0,1678,1679,3,206,103,0,1679,129,1,0,0,0,1680,1681,5,66,0,
        0,1681,1683,5,367,0,0,1682,1684,5,368,0,0,1683,1682,1,0,0,0,1683,1684,
        1,0,0,0,1684,1691,1,0,0,0,1685,1687,5,367,0,0,1686,1688,5,368,0,0,1687,
        1686,1,0,0,0,1687,1688,1,0,0,0,1688,1690,1,0,0,0,1689,1685,1,0,0,0,1690,
        1693,1,0,0,0,1691,1689,1,0,0,0,1691,1692,1,0,0,0,1692,1694,1,0,0,0,1693,
        1691,1,0,0,0,1694,1695,3,206,103,0,1695,131,1,0,0,0,1696,1697,5,67,0,0,
        1697,1699,5,413,0,0,1698,1700,5,199,0,0,1699,1698,1,0,0,0,1699,1700,1,
        0,0,0,1700,1702,1,0,0,0,1701,1703,5,228,0,0,1702,1701,1,0,0,0,1702,1703,
        1,0,0,0,1703,1704,1,0,0,0,1704,1708,5,316,0,0,1705,1707,5,316,0,0,1706,
        1705,1,0,0,0,1707,1710,1,0,0,0,1708,1706,1,0,0,0,1708,1709,1,0,0,0,1709,
        1711,1,0,0,0,1710,1708,1,0,0,0,1711,1712,5,233,0,0,1712,1713,3,206,103,
        0,1713,133,1,0,0,0,1714,1715,5,68,0,0,1715,1717,5,232,0,0,1716,1718,5,
        233,0,0,1717,1716,1,0,0,0,1717,1718,1,0,0,0,1718,1725,1,0,0,0,1719,1721,
        5,232,0,0,1720,1722,5,233,0,0,1721,1720,1,0,0,0,1721,1722,1,0,0,0,1722,
        1724,1,0,0,0,1723,1719,1,0,0,0,1724,1727,1,0,0,0,1725,1723,1,0,0,0,1725,
        1726,1,0,0,0,1726,1728,1,0,0,0,1727,1725,1,0,0,0,1728,1729,3,206,103,0,
        1729,135,1,0,0,0,1730,1731,5,69,0,0,1731,1732,5,234,0,0,1732,1747,5,330,
        0,0,1733,1737,5,327,0,0,1734,1736,5,327,0,0,1735,1734,1,0,0,0,1736,1739,
        1,0,0,0,1737,1735,1,0,0,0,1737,1738,1,0,0,0,1738,1748,1,0,0,0,1739,1737,
        1,0,0,0,1740,1744,5,328,0,0,1741,1743,5,328,0,0,1742,1741,1,0,0,0,1743,
        1746,1,0,0,0,1744,1742,1,0,0,0,1744,1745,1,0,0,0,1745,1748,1,0,0,0,1746,
        1744,1,0,0,0,1747,1733,1,0,0,0,1747,1740,1,0,0,0,1748,1749,1,0,0,0,1749,
        1750,3,206,103,0,1750,137,1,0,0,0,1751,1752,5,70,0,0,1752,1753,5,413,0,
        0,1753,1755,5,137,0,0,1754,1756,5,199,0,0,1755,1754,1,0,0,0,1755,1756,
        1,0,0,0,1756,1758,1,0,0,0,1757,1759,5,228,0,0,1758,1757,1,0,0,0,1758,1759,
        1,0,0,0,1759,1764,1,0,0,0,1760,1762,5,576,0,0,1761,1763,5,577,0,0,1762,
        1761,1,0,0,0,1762,1763,1,0,0,0,1763,1765,1,0,0,0,1764,1760,1,0,0,0,1764,
        1765,1,0,0,0,1765,1766,1,0,0,0,1766,1770,5,329,0,0,1767,1769,5,329,0,0,
        1768,1767,1,0,0,0,1769,1772,1,0,0,0,1770,1768,1,0,0,0,1770,1771,1,0,0,
        0,1771,1781,1,0,0,0,1772,1770,1,0,0,0,1773,1777,5,509,0,0,1774,1778,5,
        513,0,0,1775,1776,7,17,0,0,1776,1778,5,512,0,0,1777,1774,1,0,0,0,1777,
        1775,1,0,0,0,1777,1778,1,0,0,0,1778,1779,1,0,0,0,1779,1780,5,535,0,0,1780,
        1782,5,510,0,0,1781,1773,1,0,0,0,1781,1782,1,0,0,0,1782,1783,1,0,0,0,1783,
        1784,3,206,103,0,1784,139,1,0,0,0,1785,1786,5,71,0,0,1786,1787,5,530,0,
        0,1787,1789,5,350,0,0,1788,1790,5,199,0,0,1789,1788,1,0,0,0,1789,1790,
        1,0,0,0,1790,1791,1,0,0,0,1791,1792,5,137,0,0,1792,1793,3,206,103,0,1793,
        141,1,0,0,0,1794,1795,5,72,0,0,1795,1796,5,248,0,0,1796,1811,5,199,0,0,
        1797,1801,5,327,0,0,1798,1800,5,327,0,0,1799,1798,1,0,0,0,1800,1803,1,
        0,0,0,1801,1799,1,0,0,0,1801,1802,1,0,0,0,1802,1812,1,0,0,0,1803,1801,
        1,0,0,0,1804,1808,5,328,0,0,1805,1807,5,328,0,0,1806,1805,1,0,0,0,1807,
        1810,1,0,0,0,1808,1806,1,0,0,0,1808,1809,1,0,0,0,1809,1812,1,0,0,0,1810,
        1808,1,0,0,0,1811,1797,1,0,0,0,1811,1804,1,0,0,0,1812,1816,1,0,0,0,1813,
        1815,5,538,0,0,1814,1813,1,0,0,0,1815,1818,1,0,0,0,1816,1814,1,0,0,0,1816,
        1817,1,0,0,0,1817,1829,1,0,0,0,1818,1816,1,0,0,0,1819,1825,5,509,0,0,1820,
        1824,5,513,0,0,1821,1822,7,17,0,0,1822,1824,5,512,0,0,1823,1820,1,0,0,
        0,1823,1821,1,0,0,0,1824,1826,1,0,0,0,1825,1823,1,0,0,0,1825,1826,1,0,
        0,0,1826,1827,1,0,0,0,1827,1828,5,535,0,0,1828,1830,5,510,0,0,1829,1819,
        1,0,0,0,1829,1830,1,0,0,0,1830,1831,1,0,0,0,1831,1832,3,206,103,0,1832,
        143,1,0,0,0,1833,1834,5,73,0,0,1834,1836,5,248,0,0,1835,1837,5,317,0,0,
        1836,1835,1,0,0,0,1836,1837,1,0,0,0,1837,1841,1,0,0,0,1838,1840,5,326,
        0,0,1839,1838,1,0,0,0,1840,1843,1,0,0,0,1841,1839,1,0,0,0,1841,1842,1,
        0,0,0,1842,1845,1,0,0,0,1843,1841,1,0,0,0,1844,1846,5,495,0,0,1845,1844,
        1,0,0,0,1845,1846,1,0,0,0,1846,1848,1,0,0,0,1847,1849,5,353,0,0,1848,1847,
        1,0,0,0,1848,1849,1,0,0,0,1849,1851,1,0,0,0,1850,1852,5,346,0,0,1851,1850,
        1,0,0,0,1851,1852,1,0,0,0,1852,1854,1,0,0,0,1853,1855,5,297,0,0,1854,1853,
        1,0,0,0,1854,1855,1,0,0,0,1855,1859,1,0,0,0,1856,1858,5,538,0,0,1857,1856,
        1,0,0,0,1858,1861,1,0,0,0,1859,1857,1,0,0,0,1859,1860,1,0,0,0,1860,1863,
        1,0,0,0,1861,1859,1,0,0,0,1862,1864,5,132,0,0,1863,1862,1,0,0,0,1863,1864,
        1,0,0,0,1864,1866,1,0,0,0,1865,1867,5,397,0,0,1866,1865,1,0,0,0,1866,1867,
        1,0,0,0,1867,1868,1,0,0,0,1868,1870,5,394,0,0,1869,1871,5,251,0,0,1870,
        1869,1,0,0,0,1870,1871,1,0,0,0,1871,1873,1,0,0,0,1872,1874,5,590,0,0,1873,
        1872,1,0,0,0,1873,1874,1,0,0,0,1874,1876,1,0,0,0,1875,1877,5,281,0,0,1876,
        1875,1,0,0,0,1876,1877,1,0,0,0,1877,1879,1,0,0,0,1878,1880,5,265,0,0,1879,
        1878,1,0,0,0,1879,1880,1,0,0,0,1880,1882,1,0,0,0,1881,1883,5,260,0,0,1882,
        1881,1,0,0,0,1882,1883,1,0,0,0,1883,1887,1,0,0,0,1884,1886,3,146,73,0,
        1885,1884,1,0,0,0,1886,1889,1,0,0,0,1887,1885,1,0,0,0,1887,1888,1,0,0,
        0,1888,1890,1,0,0,0,1889,1887,1,0,0,0,1890,1891,3,206,103,0,1891,145,1,
        0,0,0,1892,1894,5,524,0,0,1893,1895,5,516,0,0,1894,1893,1,0,0,0,1894,1895,
        1,0,0,0,1895,1899,1,0,0,0,1896,1898,5,328,0,0,1897,1896,1,0,0,0,1898,1901,
        1,0,0,0,1899,1897,1,0,0,0,1899,1900,1,0,0,0,1900,1924,1,0,0,0,1901,1899,
        1,0,0,0,1902,1904,5,524,0,0,1903,1902,1,0,0,0,1903,1904,1,0,0,0,1904,1905,
        1,0,0,0,1905,1909,5,516,0,0,1906,1908,5,328,0,0,1907,1906,1,0,0,0,1908,
        1911,1,0,0,0,1909,1907,1,0,0,0,1909,1910,1,0,0,0,1910,1924,1,0,0,0,1911,
        1909,1,0,0,0,1912,1914,5,524,0,0,1913,1912,1,0,0,0,1913,1914,1,0,0,0,1914,
        1916,1,0,0,0,1915,1917,5,516,0,0,1916,1915,1,0,0,0,1916,1917,1,0,0,0,1917,
        1919,1,0,0,0,1918,1920,5,328,0,0,1919,1918,1,0,0,0,1920,1921,1,0,0,0,1921,
        1919,1,0,0,0,1921,1922,1,0,0,0,1922,1924,1,0,0,0,1923,1892,1,0,0,0,1923,
        1903,1,0,0,0,1923,1913,1,0,0,0,1924,147,1,0,0,0,1925,1926,5,74,0,0,1926,
        1928,5,326,0,0,1927,1929,5,121,0,0,1928,1927,1,0,0,0,1928,1929,1,0,0,0,
        1929,1931,1,0,0,0,1930,1932,5,180,0,0,1931,1930,1,0,0,0,1931,1932,1,0,
        0,0,1932,1936,1,0,0,0,1933,1935,5,326,0,0,1934,1933,1,0,0,0,1935,1938,
        1,0,0,0,1936,1934,1,0,0,0,1936,1937,1,0,0,0,1937,1940,1,0,0,0,1938,1936,
        1,0,0,0,1939,1941,5,472,0,0,1940,1939,1,0,0,0,1940,1941,1,0,0,0,1941,1943,
        1,0,0,0,1942,1944,5,132,0,0,1943,1942,1,0,0,0,1943,1944,1,0,0,0,1944,1945,
        1,0,0,0,1945,1946,5,397,0,0,1946,1947,3,206,103,0,1947,149,1,0,0,0,1948,
        1949,5,75,0,0,1949,1950,5,234,0,0,1950,1951,5,462,0,0,1951,1955,5,379,
        0,0,1952,1954,5,379,0,0,1953,1952,1,0,0,0,1954,1957,1,0,0,0,1955,1953,
        1,0,0,0,1955,1956,1,0,0,0,1956,1958,1,0,0,0,1957,1955,1,0,0,0,1958,1959,
        3,206,103,0,1959,151,1,0,0,0,1960,1961,5,76,0,0,1961,1963,5,413,0,0,1962,
        1964,5,199,0,0,1963,1962,1,0,0,0,1963,1964,1,0,0,0,1964,1966,1,0,0,0,1965,
        1967,5,228,0,0,1966,1965,1,0,0,0,1966,1967,1,0,0,0,1967,1972,1,0,0,0,1968,
        1970,5,576,0,0,1969,1971,5,577,0,0,1970,1969,1,0,0,0,1970,1971,1,0,0,0,
        1971,1973,1,0,0,0,1972,1968,1,0,0,0,1972,1973,1,0,0,0,1973,1974,1,0,0,
        0,1974,1978,5,461,0,0,1975,1977,5,461,0,0,1976,1975,1,0,0,0,1977,1980,
        1,0,0,0,1978,1976,1,0,0,0,1978,1979,1,0,0,0,1979,1981,1,0,0,0,1980,1978,
        1,0,0,0,1981,1982,3,206,103,0,1982,153,1,0,0,0,1983,1984,5,77,0,0,1984,
        1986,5,350,0,0,1985,1987,5,199,0,0,1986,1985,1,0,0,0,1986,1987,1,0,0,0,
        1987,1988,1,0,0,0,1988,1989,5,137,0,0,1989,1990,3,206,103,0,1990,155,1,
        0,0,0,1991,1992,5,78,0,0,1992,1993,5,517,0,0,1993,1995,5,290,0,0,1994,
        1996,5,199,0,0,1995,1994,1,0,0,0,1995,1996,1,0,0,0,1996,1998,1,0,0,0,1997,
        1999,5,268,0,0,1998,1997,1,0,0,0,1998,1999,1,0,0,0,1999,2001,1,0,0,0,2000,
        2002,5,463,0,0,2001,2000,1,0,0,0,2001,2002,1,0,0,0,2002,2004,1,0,0,0,2003,
        2005,5,464,0,0,2004,2003,1,0,0,0,2004,2005,1,0,0,0,2005,2009,1,0,0,0,2006,
        2008,5,326,0,0,2007,2006,1,0,0,0,2008,2011,1,0,0,0,2009,2007,1,0,0,0,2009,
        2010,1,0,0,0,2010,2015,1,0,0,0,2011,2009,1,0,0,0,2012,2014,5,538,0,0,2013,
        2012,1,0,0,0,2014,2017,1,0,0,0,2015,2013,1,0,0,0,2015,2016,1,0,0,0,2016,
        2021,1,0,0,0,2017,2015,1,0,0,0,2018,2020,5,328,0,0,2019,2018,1,0,0,0,2020,
        2023,1,0,0,0,2021,2019,1,0,0,0,2021,2022,1,0,0,0,2022,2027,1,0,0,0,2023,
        2021,1,0,0,0,2024,2026,5,516,0,0,2025,2024,1,0,0,0,2026,2029,1,0,0,0,2027,
        2025,1,0,0,0,2027,2028,1,0,0,0,2028,2033,1,0,0,0,2029,2027,1,0,0,0,2030,
        2032,5,603,0,0,2031,2030,1,0,0,0,2032,2035,1,0,0,0,2033,2031,1,0,0,0,2033,
        2034,1,0,0,0,2034,2036,1,0,0,0,2035,2033,1,0,0,0,2036,2037,3,206,103,0,
        2037,157,1,0,0,0,2038,2039,5,79,0,0,2039,2041,5,234,0,0,2040,2042,5,430,
        0,0,2041,2040,1,0,0,0,2041,2042,1,0,0,0,2042,2046,1,0,0,0,2043,2045,5,
        305,0,0,2044,2043,1,0,0,0,2045,2048,1,0,0,0,2046,2044,1,0,0,0,2046,2047,
        1,0,0,0,2047,2052,1,0,0,0,2048,2046,1,0,0,0,2049,2051,5,221,0,0,2050,2049,
        1,0,0,0,2051,2054,1,0,0,0,2052,2050,1,0,0,0,2052,2053,1,0,0,0,2053,2058,
        1,0,0,0,2054,2052,1,0,0,0,2055,2057,5,270,0,0,2056,2055,1,0,0,0,2057,2060,
        1,0,0,0,2058,2056,1,0,0,0,2058,2059,1,0,0,0,2059,2061,1,0,0,0,2060,2058,
        1,0,0,0,2061,2065,5,562,0,0,2062,2064,5,562,0,0,2063,2062,1,0,0,0,2064,
        2067,1,0,0,0,2065,2063,1,0,0,0,2065,2066,1,0,0,0,2066,2071,1,0,0,0,2067,
        2065,1,0,0,0,2068,2070,5,603,0,0,2069,2068,1,0,0,0,2070,2073,1,0,0,0,2071,
        2069,1,0,0,0,2071,2072,1,0,0,0,2072,2074,1,0,0,0,2073,2071,1,0,0,0,2074,
        2075,3,206,103,0,2075,159,1,0,0,0,2076,2078,5,80,0,0,2077,2079,5,433,0,
        0,2078,2077,1,0,0,0,2078,2079,1,0,0,0,2079,2081,1,0,0,0,2080,2082,5,426,
        0,0,2081,2080,1,0,0,0,2081,2082,1,0,0,0,2082,2084,1,0,0,0,2083,2085,5,
        428,0,0,2084,2083,1,0,0,0,2084,2085,1,0,0,0,2085,2087,1,0,0,0,2086,2088,
        5,452,0,0,2087,2086,1,0,0,0,2087,2088,1,0,0,0,2088,2090,1,0,0,0,2089,2091,
        5,427,0,0,2090,2089,1,0,0,0,2090,2091,1,0,0,0,2091,2093,1,0,0,0,2092,2094,
        5,444,0,0,2093,2092,1,0,0,0,2093,2094,1,0,0,0,2094,2096,1,0,0,0,2095,2097,
        5,443,0,0,2096,2095,1,0,0,0,2096,2097,1,0,0,0,2097,2099,1,0,0,0,2098,2100,
        5,431,0,0,2099,2098,1,0,0,0,2099,2100,1,0,0,0,2100,2102,1,0,0,0,2101,2103,
        5,451,0,0,2102,2101,1,0,0,0,2102,2103,1,0,0,0,2103,2107,1,0,0,0,2104,2106,
        5,429,0,0,2105,2104,1,0,0,0,2106,2109,1,0,0,0,2107,2105,1,0,0,0,2107,2108,
        1,0,0,0,2108,2113,1,0,0,0,2109,2107,1,0,0,0,2110,2112,5,603,0,0,2111,2110,
        1,0,0,0,2112,2115,1,0,0,0,2113,2111,1,0,0,0,2113,2114,1,0,0,0,2114,2116,
        1,0,0,0,2115,2113,1,0,0,0,2116,2117,3,206,103,0,2117,161,1,0,0,0,2118,
        2119,5,81,0,0,2119,2123,5,515,0,0,2120,2122,5,515,0,0,2121,2120,1,0,0,
        0,2122,2125,1,0,0,0,2123,2121,1,0,0,0,2123,2124,1,0,0,0,2124,2126,1,0,
        0,0,2125,2123,1,0,0,0,2126,2130,5,306,0,0,2127,2129,5,306,0,0,2128,2127,
        1,0,0,0,2129,2132,1,0,0,0,2130,2128,1,0,0,0,2130,2131,1,0,0,0,2131,2136,
        1,0,0,0,2132,2130,1,0,0,0,2133,2135,5,603,0,0,2134,2133,1,0,0,0,2135,2138,
        1,0,0,0,2136,2134,1,0,0,0,2136,2137,1,0,0,0,2137,2139,1,0,0,0,2138,2136,
        1,0,0,0,2139,2140,3,206,103,0,2140,163,1,0,0,0,2141,2142,5,82,0,0,2142,
        2143,5,528,0,0,2143,2145,5,529,0,0,2144,2146,5,527,0,0,2145,2144,1,0,0,
        0,2145,2146,1,0,0,0,2146,2150,1,0,0,0,2147,2149,5,587,0,0,2148,2147,1,
        0,0,0,2149,2152,1,0,0,0,2150,2148,1,0,0,0,2150,2151,1,0,0,0,2151,2156,
        1,0,0,0,2152,2150,1,0,0,0,2153,2155,5,603,0,0,2154,2153,1,0,0,0,2155,2158,
        1,0,0,0,2156,2154,1,0,0,0,2156,2157,1,0,0,0,2157,2159,1,0,0,0,2158,2156,
        1,0,0,0,2159,2160,3,206,103,0,2160,165,1,0,0,0,2161,2162,5,83,0,0,2162,
        2163,5,307,0,0,2163,2164,5,311,0,0,2164,2168,5,312,0,0,2165,2167,5,312,
        0,0,2166,2165,1,0,0,0,2167,2170,1,0,0,0,2168,2166,1,0,0,0,2168,2169,1,
        0,0,0,2169,2174,1,0,0,0,2170,2168,1,0,0,0,2171,2173,5,172,0,0,2172,2171,
        1,0,0,0,2173,2176,1,0,0,0,2174,2172,1,0,0,0,2174,2175,1,0,0,0,2175,2180,
        1,0,0,0,2176,2174,1,0,0,0,2177,2179,5,603,0,0,2178,2177,1,0,0,0,2179,2182,
        1,0,0,0,2180,2178,1,0,0,0,2180,2181,1,0,0,0,2181,2183,1,0,0,0,2182,2180,
        1,0,0,0,2183,2184,3,206,103,0,2184,167,1,0,0,0,2185,2186,5,84,0,0,2186,
        2188,5,339,0,0,2187,2189,5,340,0,0,2188,2187,1,0,0,0,2188,2189,1,0,0,0,
        2189,2190,1,0,0,0,2190,2191,5,341,0,0,2191,2195,5,514,0,0,2192,2194,5,
        514,0,0,2193,2192,1,0,0,0,2194,2197,1,0,0,0,2195,2193,1,0,0,0,2195,2196,
        1,0,0,0,2196,2201,1,0,0,0,2197,2195,1,0,0,0,2198,2200,5,603,0,0,2199,2198,
        1,0,0,0,2200,2203,1,0,0,0,2201,2199,1,0,0,0,2201,2202,1,0,0,0,2202,2204,
        1,0,0,0,2203,2201,1,0,0,0,2204,2205,3,206,103,0,2205,169,1,0,0,0,2206,
        2207,5,85,0,0,2207,2209,5,413,0,0,2208,2210,5,199,0,0,2209,2208,1,0,0,
        0,2209,2210,1,0,0,0,2210,2212,1,0,0,0,2211,2213,5,228,0,0,2212,2211,1,
        0,0,0,2212,2213,1,0,0,0,2213,2214,1,0,0,0,2214,2218,5,137,0,0,2215,2217,
        5,217,0,0,2216,2215,1,0,0,0,2217,2220,1,0,0,0,2218,2216,1,0,0,0,2218,2219,
        1,0,0,0,2219,2221,1,0,0,0,2220,2218,1,0,0,0,2221,2222,5,219,0,0,2222,2223,
        3,206,103,0,2223,171,1,0,0,0,2224,2225,5,86,0,0,2225,2227,5,350,0,0,2226,
        2228,5,199,0,0,2227,2226,1,0,0,0,2227,2228,1,0,0,0,2228,2229,1,0,0,0,2229,
        2230,3,206,103,0,2230,173,1,0,0,0,2231,2232,5,87,0,0,2232,2234,5,218,0,
        0,2233,2235,5,219,0,0,2234,2233,1,0,0,0,2234,2235,1,0,0,0,2235,2242,1,
        0,0,0,2236,2238,5,218,0,0,2237,2239,5,219,0,0,2238,2237,1,0,0,0,2238,2239,
        1,0,0,0,2239,2241,1,0,0,0,2240,2236,1,0,0,0,2241,2244,1,0,0,0,2242,2240,
        1,0,0,0,2242,2243,1,0,0,0,2243,2245,1,0,0,0,2244,2242,1,0,0,0,2245,2246,
        3,206,103,0,2246,175,1,0,0,0,2247,2248,5,88,0,0,2248,2250,5,269,0,0,2249,
        2251,5,234,0,0,2250,2249,1,0,0,0,2250,2251,1,0,0,0,2251,2253,1,0,0,0,2252,
        2254,5,390,0,0,2253,2252,1,0,0,0,2253,2254,1,0,0,0,2254,2255,1,0,0,0,2255,
        2259,5,603,0,0,2256,2258,5,603,0,0,2257,2256,1,0,0,0,2258,2261,1,0,0,0,
        2259,2257,1,0,0,0,2259,2260,1,0,0,0,2260,2262,1,0,0,0,2261,2259,1,0,0,
        0,2262,2263,3,206,103,0,2263,177,1,0,0,0,2264,2265,5,89,0,0,2265,2267,
        5,563,0,0,2266,2268,5,519,0,0,2267,2266,1,0,0,0,2267,2268,1,0,0,0,2268,
        2272,1,0,0,0,2269,2271,5,540,0,0,2270,2269,1,0,0,0,2271,2274,1,0,0,0,2272,
        2270,1,0,0,0,2272,2273,1,0,0,0,2273,2278,1,0,0,0,2274,2272,1,0,0,0,2275,
        2277,5,391,0,0,2276,2275,1,0,0,0,2277,2280,1,0,0,0,2278,2276,1,0,0,0,2278,
        2279,1,0,0,0,2279,2284,1,0,0,0,2280,2278,1,0,0,0,2281,2283,5,106,0,0,2282,
        2281,1,0,0,0,2283,2286,1,0,0,0,2284,2282,1,0,0,0,2284,2285,1,0,0,0,2285,
        2290,1,0,0,0,2286,2284,1,0,0,0,2287,2289,5,477,0,0,2288,2287,1,0,0,0,2289,
        2292,1,0,0,0,2290,2288,1,0,0,0,2290,2291,1,0,0,0,2291,2296,1,0,0,0,2292,
        2290,1,0,0,0,2293,2295,5,589,0,0,2294,2293,1,0,0,0,2295,2298,1,0,0,0,2296,
        2294,1,0,0,0,2296,2297,1,0,0,0,2297,2302,1,0,0,0,2298,2296,1,0,0,0,2299,
        2301,5,603,0,0,2300,2299,1,0,0,0,2301,2304,1,0,0,0,2302,2300,1,0,0,0,2302,
        2303,1,0,0,0,2303,2305,1,0,0,0,2304,2302,1,0,0,0,2305,2306,3,206,103,0,
        2306,179,1,0,0,0,2307,2309,5,90,0,0,2308,2310,5,565,0,0,2309,2308,1,0,
        0,0,2309,2310,1,0,0,0,2310,2311,1,0,0,0,2311,2313,5,564,0,0,2312,2314,
        5,571,0,0,2313,2312,1,0,0,0,2313,2314,1,0,0,0,2314,2315,1,0,0,0,2315,2317,
        5,572,0,0,2316,2318,5,539,0,0,2317,2316,1,0,0,0,2317,2318,1,0,0,0,2318,
        2320,1,0,0,0,2319,2321,5,450,0,0,2320,2319,1,0,0,0,2320,2321,1,0,0,0,2321,
        2328,1,0,0,0,2322,2323,5,558,0,0,2323,2324,5,557,0,0,2324,2326,5,556,0,
        0,2325,2327,5,555,0,0,2326,2325,1,0,0,0,2326,2327,1,0,0,0,2327,2329,1,
        0,0,0,2328,2322,1,0,0,0,2328,2329,1,0,0,0,2329,2331,1,0,0,0,2330,2332,
        5,552,0,0,2331,2330,1,0,0,0,2331,2332,1,0,0,0,2332,2334,1,0,0,0,2333,2335,
        5,553,0,0,2334,2333,1,0,0,0,2334,2335,1,0,0,0,2335,2337,1,0,0,0,2336,2338,
        5,568,0,0,2337,2336,1,0,0,0,2337,2338,1,0,0,0,2338,2340,1,0,0,0,2339,2341,
        5,569,0,0,2340,2339,1,0,0,0,2340,2341,1,0,0,0,2341,2343,1,0,0,0,2342,2344,
        5,570,0,0,2343,2342,1,0,0,0,2343,2344,1,0,0,0,2344,2346,1,0,0,0,2345,2347,
        7,18,0,0,2346,2345,1,0,0,0,2346,2347,1,0,0,0,2347,2351,1,0,0,0,2348,2350,
        5,603,0,0,2349,2348,1,0,0,0,2350,2353,1,0,0,0,2351,2349,1,0,0,0,2351,2352,
        1,0,0,0,2352,2354,1,0,0,0,2353,2351,1,0,0,0,2354,2355,3,206,103,0,2355,
        181,1,0,0,0,2356,2357,5,91,0,0,2357,2358,5,566,0,0,2358,2363,5,567,0,0,
        2359,2360,5,543,0,0,2360,2364,5,544,0,0,2361,2362,5,541,0,0,2362,2364,
        5,542,0,0,2363,2359,1,0,0,0,2363,2361,1,0,0,0,2364,2366,1,0,0,0,2365,2367,
        5,307,0,0,2366,2365,1,0,0,0,2366,2367,1,0,0,0,2367,2369,1,0,0,0,2368,2370,
        5,277,0,0,2369,2368,1,0,0,0,2369,2370,1,0,0,0,2370,2372,1,0,0,0,2371,2373,
        5,289,0,0,2372,2371,1,0,0,0,2372,2373,1,0,0,0,2373,2377,1,0,0,0,2374,2376,
        5,304,0,0,2375,2374,1,0,0,0,2376,2379,1,0,0,0,2377,2375,1,0,0,0,2377,2378,
        1,0,0,0,2378,2380,1,0,0,0,2379,2377,1,0,0,0,2380,2381,3,206,103,0,2381,
        183,1,0,0,0,2382,2383,5,92,0,0,2383,2385,5,222,0,0,2384,2386,5,397,0,0,
        2385,2384,1,0,0,0,2385,2386,1,0,0,0,2386,2388,1,0,0,0,2387,2389,5,135,
        0,0,2388,2387,1,0,0,0,2388,2389,1,0,0,0,2389,2391,1,0,0,0,2390,2392,5,
        335,0,0,2391,2390,1,0,0,0,2391,2392,1,0,0,0,2392,2394,1,0,0,0,2393,2395,
        5,576,0,0,2394,2393,1,0,0,0,2394,2395,1,0,0,0,2395,2397,1,0,0,0,2396,2398,
        5,579,0,0,2397,2396,1,0,0,0,2397,2398,1,0,0,0,2398,2400,1,0,0,0,2399,2401,
        5,220,0,0,2400,2399,1,0,0,0,2400,2401,1,0,0,0,2401,2403,1,0,0,0,2402,2404,
        5,271,0,0,2403,2402,1,0,0,0,2403,2404,1,0,0,0,2404,2405,1,0,0,0,2405,2406,
        3,206,103,0,2406,185,1,0,0,0,2407,2408,5,93,0,0,2408,2409,5,390,0,0,2409,
        2410,5,424,0,0,2410,2411,7,9,0,0,2411,2412,3,206,103,0,2412,187,1,0,0,
        0,2413,2414,5,94,0,0,2414,2415,5,554,0,0,2415,2419,5,107,0,0,2416,2417,
        5,573,0,0,2417,2418,5,575,0,0,2418,2420,5,574,0,0,2419,2416,1,0,0,0,2419,
        2420,1,0,0,0,2420,2421,1,0,0,0,2421,2422,3,206,103,0,2422,189,1,0,0,0,
        2423,2424,5,95,0,0,2424,2425,5,480,0,0,2425,2427,5,229,0,0,2426,2428,5,
        230,0,0,2427,2426,1,0,0,0,2427,2428,1,0,0,0,2428,2429,1,0,0,0,2429,2430,
        3,206,103,0,2430,191,1,0,0,0,2431,2432,5,96,0,0,2432,2433,5,413,0,0,2433,
        2434,5,300,0,0,2434,2435,3,206,103,0,2435,193,1,0,0,0,2436,2437,5,97,0,
        0,2437,2438,5,234,0,0,2438,2439,5,192,0,0,2439,2440,5,194,0,0,2440,2442,
        5,193,0,0,2441,2443,5,195,0,0,2442,2441,1,0,0,0,2442,2443,1,0,0,0,2443,
        2444,1,0,0,0,2444,2448,5,197,0,0,2445,2447,5,197,0,0,2446,2445,1,0,0,0,
        2447,2450,1,0,0,0,2448,2446,1,0,0,0,2448,2449,1,0,0,0,2449,2451,1,0,0,
        0,2450,2448,1,0,0,0,2451,2452,3,206,103,0,2452,195,1,0,0,0,2453,2454,5,
        98,0,0,2454,2456,5,124,0,0,2455,2457,5,125,0,0,2456,2455,1,0,0,0,2456,
        2457,1,0,0,0,2457,2459,1,0,0,0,2458,2460,5,127,0,0,2459,2458,1,0,0,0,2459,
        2460,1,0,0,0,2460,2462,1,0,0,0,2461,2463,5,196,0,0,2462,2461,1,0,0,0,2462,
        2463,1,0,0,0,2463,2465,1,0,0,0,2464,2466,5,111,0,0,2465,2464,1,0,0,0,2465,
        2466,1,0,0,0,2466,2468,1,0,0,0,2467,2469,5,266,0,0,2468,2467,1,0,0,0,2468,
        2469,1,0,0,0,2469,2471,1,0,0,0,2470,2472,5,360,0,0,2471,2470,1,0,0,0,2471,
        2472,1,0,0,0,2472,2480,1,0,0,0,2473,2475,5,363,0,0,2474,2476,5,365,0,0,
        2475,2474,1,0,0,0,2475,2476,1,0,0,0,2476,2479,1,0,0,0,2477,2479,5,366,
        0,0,2478,2473,1,0,0,0,2478,2477,1,0,0,0,2479,2481,1,0,0,0,2480,2478,1,
        0,0,0,2480,2481,1,0,0,0,2481,2483,1,0,0,0,2482,2484,5,440,0,0,2483,2482,
        1,0,0,0,2483,2484,1,0,0,0,2484,2485,1,0,0,0,2485,2490,5,548,0,0,2486,2488,
        5,576,0,0,2487,2489,5,577,0,0,2488,2487,1,0,0,0,2488,2489,1,0,0,0,2489,
        2491,1,0,0,0,2490,2486,1,0,0,0,2490,2491,1,0,0,0,2491,2493,1,0,0,0,2492,
        2494,5,198,0,0,2493,2492,1,0,0,0,2493,2494,1,0,0,0,2494,2496,1,0,0,0,2495,
        2497,7,19,0,0,2496,2495,1,0,0,0,2496,2497,1,0,0,0,2497,2498,1,0,0,0,2498,
        2499,3,206,103,0,2499,197,1,0,0,0,2500,2502,5,99,0,0,2501,2503,5,298,0,
        0,2502,2501,1,0,0,0,2502,2503,1,0,0,0,2503,2504,1,0,0,0,2504,2505,5,113,
        0,0,2505,2506,3,206,103,0,2506,199,1,0,0,0,2507,2509,5,100,0,0,2508,2510,
        5,298,0,0,2509,2508,1,0,0,0,2509,2510,1,0,0,0,2510,2511,1,0,0,0,2511,2512,
        5,113,0,0,2512,2513,3,206,103,0,2513,201,1,0,0,0,2514,2516,5,101,0,0,2515,
        2517,5,298,0,0,2516,2515,1,0,0,0,2516,2517,1,0,0,0,2517,2518,1,0,0,0,2518,
        2519,5,113,0,0,2519,2520,3,206,103,0,2520,203,1,0,0,0,2521,2522,5,102,
        0,0,2522,2524,5,359,0,0,2523,2525,5,438,0,0,2524,2523,1,0,0,0,2524,2525,
        1,0,0,0,2525,2529,1,0,0,0,2526,2528,5,424,0,0,2527,2526,1,0,0,0,2528,2531,
        1,0,0,0,2529,2527,1,0,0,0,2529,2530,1,0,0,0,2530,2533,1,0,0,0,2531,2529,
        1,0,0,0,2532,2534,5,534,0,0,2533,2532,1,0,0,0,2533,2534,1,0,0,0,2534,2536,
        1,0,0,0,2535,2537,5,364,0,0,2536,2535,1,0,0,0,2536,2537,1,0,0,0,2537,2539,
        1,0,0,0,2538,2540,5,236,0,0,2539,2538,1,0,0,0,2539,2540,1,0,0,0,2540,2542,
        1,0,0,0,2541,2543,5,147,0,0,2542,2541,1,0,0,0,2542,2543,1,0,0,0,2543,2545,
        1,0,0,0,2544,2546,5,146,0,0,2545,2544,1,0,0,0,2545,2546,1,0,0,0,2546,2548,
        1,0,0,0,2547,2549,5,362,0,0,2548,2547,1,0,0,0,2548,2549,1,0,0,0,2549,2551,
        1,0,0,0,2550,2552,5,361,0,0,2551,2550,1,0,0,0,2551,2552,1,0,0,0,2552,2553,
        1,0,0,0,2553,2554,5,145,0,0,2554,2556,5,394,0,0,2555,2557,5,351,0,0,2556,
        2555,1,0,0,0,2556,2557,1,0,0,0,2557,2559,1,0,0,0,2558,2560,5,143,0,0,2559,
        2558,1,0,0,0,2559,2560,1,0,0,0,2560,2561,1,0,0,0,2561,2563,5,144,0,0,2562,
        2564,5,142,0,0,2563,2562,1,0,0,0,2563,2564,1,0,0,0,2564,2566,1,0,0,0,2565,
        2567,5,140,0,0,2566,2565,1,0,0,0,2566,2567,1,0,0,0,2567,2569,1,0,0,0,2568,
        2570,5,441,0,0,2569,2568,1,0,0,0,2569,2570,1,0,0,0,2570,2572,1,0,0,0,2571,
        2573,5,446,0,0,2572,2571,1,0,0,0,2572,2573,1,0,0,0,2573,2575,1,0,0,0,2574,
        2576,5,439,0,0,2575,2574,1,0,0,0,2575,2576,1,0,0,0,2576,2578,1,0,0,0,2577,
        2579,5,122,0,0,2578,2577,1,0,0,0,2578,2579,1,0,0,0,2579,2581,1,0,0,0,2580,
        2582,5,113,0,0,2581,2580,1,0,0,0,2581,2582,1,0,0,0,2582,2584,1,0,0,0,2583,
        2585,5,548,0,0,2584,2583,1,0,0,0,2584,2585,1,0,0,0,2585,2587,1,0,0,0,2586,
        2588,5,520,0,0,2587,2586,1,0,0,0,2587,2588,1,0,0,0,2588,2596,1,0,0,0,2589,
        2591,5,363,0,0,2590,2592,5,365,0,0,2591,2590,1,0,0,0,2591,2592,1,0,0,0,
        2592,2595,1,0,0,0,2593,2595,5,366,0,0,2594,2589,1,0,0,0,2594,2593,1,0,
        0,0,2595,2597,1,0,0,0,2596,2594,1,0,0,0,2596,2597,1,0,0,0,2597,2598,1,
        0,0,0,2598,2599,3,206,103,0,2599,205,1,0,0,0,2600,2601,5,0,0,1,2601,207,
        1,0,0,0,493,211,217,228,231,234,237,245,248,252,254,259,265,275,283,286,
        291,295,299,301,306,311,314,320,323,327,329,332,336,338,341,344,347,350,
        353,356,359,362,365,368,371,374,377,382,386,389,396,399,402,405,408,411,
        420,422,425,428,434,439,442,445,448,451,454,457,460,467,470,473,477,479,
        484,492,495,498,501,505,508,514,516,519,522,525,528,531,536,557,560,565,
        573,576,579,582,586,588,591,594,597,600,605,619,622,627,635,638,643,654,
        661,664,669,680,684,690,695,698,700,703,708,715,719,726,737,740,743,747,
        750,753,756,761,772,784,795,801,804,809,816,823,826,832,836,845,847,850,
        853,856,859,862,865,868,872,875,878,882,888,891,896,900,903,908,913,916,
        919,922,925,928,931,934,936,939,942,945,948,951,954,957,960,963,966,973,
        976,979,989,996,999,1002,1005,1011,1022,1028,1033,1040,1047,1050,1056,
        1066,1068,1071,1074,1077,1080,1084,1087,1093,1097,1100,1103,1106,1112,
        1123,1130,1139,1143,1147,1151,1158,1161,1164,1167,1172,1182,1192,1199,
        1202,1205,1208,1211,1225,1235,1243,1250,1254,1257,1260,1263,1266,1269,
        1282,1292,1323,1333,1349,1352,1360,1363,1366,1369,1372,1375,1378,1381,
        1389,1393,1397,1404,1408,1411,1418,1422,1425,1428,1431,1434,1438,1441,
        1444,1448,1452,1455,1458,1461,1465,1468,1474,1480,1484,1487,1490,1497,
        1502,1510,1513,1519,1522,1525,1537,1540,1546,1554,1557,1564,1572,1575,
        1581,1589,1592,1598,1607,1615,1619,1623,1631,1634,1640,1649,1653,1657,
        1665,1668,1674,1683,1687,1691,1699,1702,1708,1717,1721,1725,1737,1744,
        1747,1755,1758,1762,1764,1770,1777,1781,1789,1801,1808,1811,1816,1823,
        1825,1829,1836,1841,1845,1848,1851,1854,1859,1863,1866,1870,1873,1876,
        1879,1882,1887,1894,1899,1903,1909,1913,1916,1921,1923,1928,1931,1936,
        1940,1943,1955,1963,1966,1970,1972,1978,1986,1995,1998,2001,2004,2009,
        2015,2021,2027,2033,2041,2046,2052,2058,2065,2071,2078,2081,2084,2087,
        2090,2093,2096,2099,2102,2107,2113,2123,2130,2136,2145,2150,2156,2168,
        2174,2180,2188,2195,2201,2209,2212,2218,2227,2234,2238,2242,2250,2253,
        2259,2267,2272,2278,2284,2290,2296,2302,2309,2313,2317,2320,2326,2328,
        2331,2334,2337,2340,2343,2346,2351,2363,2366,2369,2372,2377,2385,2388,
        2391,2394,2397,2400,2403,2419,2427,2442,2448,2456,2459,2462,2465,2468,
        2471,2475,2478,2480,2483,2488,2490,2493,2496,2502,2509,2516,2524,2529,
        2533,2536,2539,2542,2545,2548,2551,2556,2559,2563,2566,2569,2572,2575,
        2578,2581,2584,2587,2591,2594,2596
    };
    public static readonly ATN _ATN =
      new ATNDeserializer().Deserialize(_serializedATN);
    #endregion

    public override string GrammarFileName { get { return "GAEB2000_ElementOrderValidator.g4"; } }
    public override string[] RuleNames { get { return ruleNames; } }
    public override int[] SerializedAtn { get { return _serializedATN; } }

    static GAEB2000_ElementOrderValidatorParser()
    {
      decisionToDFA = new DFA[_ATN.NumberOfDecisions];
      for (int i = 0; i < _ATN.NumberOfDecisions; i++)
      {
        decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
      }
    }
  }
}
