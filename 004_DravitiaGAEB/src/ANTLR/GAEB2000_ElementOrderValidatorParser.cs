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
    private static int[] _serializedATN;
    public static readonly ATN _ATN;
    #endregion

    public override string GrammarFileName { get { return "GAEB2000_ElementOrderValidator.g4"; } }
    public override string[] RuleNames { get { return ruleNames; } }
    public override int[] SerializedAtn { get { return _serializedATN; } }
  }
}
