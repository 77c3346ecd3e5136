// Element order grammar of GAEB 2000, rebuilt from the rule bodies and the token vocabulary of the
// generated GAEB2000_ElementOrderValidatorParser (ATN states and decisions match the checked-in code).
// ElementOrderValidator.ValidateElement feeds "ELEM_" + element name + the upper-cased names of the
// element's children in their order; each rule lists the children of one element with their cardinality.
grammar GAEB2000_ElementOrderValidator;

options { caseInsensitive = true; }

element_GAEB
  : ELEM_GAEB GAEBInfo PrjInfo? (Ablaufplanung | Bestellung | Katalog | KostErm | LVKatalog | Raumbuch | Rechnung | Vergabe) ZusText* compileUnit
  ;

element_GAEBInfo
  : ELEM_GAEBInfo Version VersMon VersJahr Datum Uhrzeit? ProgSystem? ProgName? Zertifikat? Zeichensatz compileUnit
  ;

element_PrjInfo
  : ELEM_PrjInfo Name Bez? Beschreib? (Wae WaeBez?)? Kommunikation* ZusText* compileUnit
  ;

element_ZusText
  : ELEM_ZusText (Text | TextRTF) ExtDat* compileUnit
  ;

element_Vergabe
  : ELEM_Vergabe DP VergabeInfo? AG? Bedarfstraeger* AN? (AusfOrt BenachOrt?)? ZusText* LV LohnAend? BauVertragInfo? compileUnit
  ;

element_VergabeInfo
  : ELEM_VergabeInfo Art? SonderArt? (Wae WaeBez?)? AngebDatum? (ErDatum ErUhrzeit?)? ZusEnde? AbgabeOrt? AusfBeginn? AusfEnde? AuftrNr? AuftrDatum? AbnahmeArt? AbnahmeDatum? GwlDauer? GwlEinheit? GwlEnde? AusfProz? GwlProz? NaInfo* InstHaltInfo? RahmVertInfo? compileUnit
  ;

element_NaInfo
  : ELEM_NaInfo NachtrNr NachtrPhase? NachtrStatus? NaErsteller? NaGrund? BezugsLV? NaDatum? compileUnit
  ;

element_InstHaltInfo
  : ELEM_InstHaltInfo InstHaltArt BehandlArt (AuftrUebDat AuftrUebUhr?)? AuftrRecht? Terminierung? compileUnit
  ;

element_RahmVertInfo
  : ELEM_RahmVertInfo AufAbGebot? RahmVertrBez RahmVertrBeg ((RahmVertrDau | RahmVertrEnd))? RahmVertrDat? RahmVertrVers? AuftrGesWert? AuftrMinWert? AuftrMinZuschl? AuftrMaxWert? AuftrWertSchl? compileUnit
  ;

element_AG
  : ELEM_AG Adresse DVNr? VergNr? DebitorNr? (ArtStaat NameStaat?)? ZusText* compileUnit
  ;

element_Adresse
  : ELEM_Adresse Name1 Name2? Name3? Name4? Strasse? PLZ Ort? LandBez? (ILN | KatZuord+)? AnsprPartner? Telefon? Fax? Email? UStIdent? Bank* compileUnit
  ;

element_KatZuord
  : ELEM_KatZuord ExtDat KatNam KatBez KatSchl compileUnit
  ;

element_Bank
  : ELEM_Bank Bez BLZ KontoNr compileUnit
  ;

element_Bedarfstraeger
  : ELEM_Bedarfstraeger Adresse BedarfTrIdNr? BedarfTrName? ZusText* compileUnit
  ;

element_AN
  : ELEM_AN Adresse DVNr? VergNr? KreditorNr? BieterNr? (ArtStaat NameStaat?)? ArtBranche? ArtBevBew? ArtNU? BG? ZusText* compileUnit
  ;

element_BG
  : ELEM_BG BGBez BGDatum BGNr compileUnit
  ;

element_AusfOrt
  : ELEM_AusfOrt Adresse AusfOrtIdNr? AusfOrtName? ZusText* compileUnit
  ;

element_BenachOrt
  : ELEM_BenachOrt Adresse BenachOrtIdNr? BenachOrtName? ZusText* compileUnit
  ;

element_LV
  : ELEM_LV LVInfo ((AusfBeschr | Hinweis | LVBereich) (AusfBeschr | Hinweis | LVBereich)* | (AusfBeschr | Hinweis | Position | ZuschlPosition) (AusfBeschr | Hinweis | Position | ZuschlPosition)*) LosGr* compileUnit
  ;

element_LVInfo
  : ELEM_LVInfo Name Bez CPVSchl* Datum? KurzLang LVGlied* (AnzEPAnteile BezEPAnteil1? BezEPAnteil6?)? BezZeit? KatZuord* (Summe (SummePsch | (NachlassAbs | NachlassProz) SummeNachNL)? USt SummeBrutto)? compileUnit
  ;

element_LVGlied
  : ELEM_LVGlied Typ Bez? Laenge compileUnit
  ;

element_Hinweis
  : ELEM_Hinweis Beschreibung compileUnit
  ;

element_Beschreibung
  : ELEM_Beschreibung ((STLBBau | StLNr | TLKNr))? (LangtextTA? LangtextTB? Langtext (KurztextTA? Kurztext)? | KurztextTA? Kurztext) ExtDat* compileUnit
  ;

element_STLBBau
  : ELEM_STLBBau STLBBauKat STLBBauIdent STLBBauIdent* compileUnit
  ;

element_AusfBeschr
  : ELEM_AusfBeschr AusfNr AusfBez Beschreibung Beschreibung* compileUnit
  ;

element_LVBereich
  : ELEM_LVBereich OZ BezTx CPVSchl* (ZZVGruppeNr ZZVLfdNr Beauftragt)? Entf? KatZuord* ((AusfBeschr | Hinweis | LVBereich) (AusfBeschr | Hinweis | LVBereich)* | (AusfBeschr | Hinweis | Position | ZuschlPosition) (AusfBeschr | Hinweis | Position | ZuschlPosition)*) (Summe (SummePsch | (NachlassAbs | NachlassProz) SummeNachNL)? USt SummeBrutto)? compileUnit
  ;

element_Position
  : ELEM_Position OZ (ZZGruppeNr ZZLfdNr Beauftragt?)? Bedarf? BedarfAuftr? Entf? StPos? SPos? EPAufgl? Bezuschl? (NachtrNr NachtrStatus)? BezugBeschr? ((BezugAusfNr | BezugOZ))? (FrMenge Menge? | Menge Mengensplit*) Aufmass* ((ReMenge | VaMenge))? ME? KatZuord* (EP EP110? EPAnteil1? EPAnteil2? EPAnteil3? EPAnteil4? EPAnteil5? EPAnteil6? NachlassProz?)? EPVon? EPMittel? EPBis? EPLohnVon? EPLohnMittel? EPLohnBis? GB? PreisInfo? Zeit? Beschreibung? (LeitBeschr UnterBeschr UnterBeschr*)? Produkt? compileUnit
  ;

element_Mengensplit
  : ELEM_Mengensplit (Menge | MengeProz) KatZuord KatZuord* compileUnit
  ;

element_Aufmass
  : ELEM_Aufmass KurzAuf? FNR? KZ? Faktor? Ansatz091 KatZuord* compileUnit
  ;

element_UnterBeschr
  : ELEM_UnterBeschr UbNr Beschreibung ((FrMenge | MeAng) Menge ME)? compileUnit
  ;

element_Produkt
  : ELEM_Produkt Adresse? ZusText* Artikel Artikel* compileUnit
  ;

element_Artikel
  : ELEM_Artikel Marke? ArtNr? ArtKurztext ZusText* compileUnit
  ;

element_ZuschlPosition
  : ELEM_ZuschlPosition OZ (ZZGruppeNr ZZLfdNr Beauftragt?)? Bedarf? Entf? StPos? SPos? (NachtrNr NachtrStatus)? ((BezugAusfNr | BezugOZ))? ZuschlArt ZuschlTMenge* GBZuschl? Zuschlag? NachlassProz? GB? Beschreibung KatZuord* compileUnit
  ;

element_LosGr
  : ELEM_LosGr LosGrNr LosNr LosNr* Summe (SummePsch | (NachlassAbs | NachlassProz) SummeNachNL)? USt SummeBrutto compileUnit
  ;

element_LohnAend
  : ELEM_LohnAend BezBezugLohn MindPrAnteil? (LosGrNr | LosNr | LV | OZ) LohnAendSatz? ((LosGrNr | LosNr | LV | OZ) LohnAendSatz?)* compileUnit
  ;

element_BauVertragInfo
  : ELEM_BauVertragInfo EFB_Preis1a? EFB_Preis1b? EFB_Preis1c? EFB_Preis1d? EFB_Preis2* compileUnit
  ;

element_EFB_Preis1a
  : ELEM_EFB_Preis1a KalkLohn1a Zuschlag1a Angebot1a ZusText1a? compileUnit
  ;

element_KalkLohn1a
  : ELEM_KalkLohn1a (PolML | PolZuschl) Mittellohn1a Sozialkosten1a LohnNebenK1a Sonstiges1a? SumKalLohn1a compileUnit
  ;

element_Zuschlag1a
  : ELEM_Zuschlag1a Baustelle1a? Pachten1a? Gehaelter1a? Sonderkosten1a? BGK1a? AGK1a WuG1a Gesamt1a compileUnit
  ;

element_Angebot1a
  : ELEM_Angebot1a KalkLohn Stunden Lohnkosten1a Stoffkosten1a GeraeteKost1a NUKosten1a? Herstellkosten AgbGesSumme compileUnit
  ;

element_EFB_Preis1b
  : ELEM_EFB_Preis1b Angebot1b KalkLohn1b ZusText1b? compileUnit
  ;

element_Angebot1b
  : ELEM_Angebot1b EKTLohnAnt1b* EKTLohn1b EKTStoffe1b EKTGeraete1b EKTNU1b? EKT1b BGKLohn1b? Gehaelter? RepGeraet? TransGeraet? SonderBau? BGK? AGK WuG AgbGesSumme compileUnit
  ;

element_KalkLohn1b
  : ELEM_KalkLohn1b (PolBGK | PolML) Mittellohn1b Sozialkosten1b LohnNebenK1b Sonstiges1b? SumKalLohn1b compileUnit
  ;

element_EFB_Preis1c
  : ELEM_EFB_Preis1c VLohn1c Zuschlag1c Angebot1c ZusText1c? compileUnit
  ;

element_VLohn1c
  : ELEM_VLohn1c Mittellohn ZuschlSozialK Sozialkosten KalkLohn LohnNebenKost (ZuschlKL | ZuschlML) ZuschlAGK AGK ZwSumme WuG VLohn compileUnit
  ;

element_Zuschlag1c
  : ELEM_Zuschlag1c StoffGK1c AGK1c WuG1c Gesamt1c compileUnit
  ;

element_Angebot1c
  : ELEM_Angebot1c VLohn Stunden Lohnkosten1c Stoffkosten1c Sonderkosten1c? NUKosten1c AgbGesSum1c compileUnit
  ;

element_EFB_Preis1d
  : ELEM_EFB_Preis1d VLohn1d Angebot1d ZusText1d? compileUnit
  ;

element_VLohn1d
  : ELEM_VLohn1d StdVSatz LohnNebenK VLohn compileUnit
  ;

element_Angebot1d
  : ELEM_Angebot1d VLohn Stunden Lohnkosten1d Stoffkosten1d Sonderkosten1d? NUKosten1d? AgbGesSum1d compileUnit
  ;

element_EFB_Preis2
  : ELEM_EFB_Preis2 OZ Bez? ME? Stunden? Lohnkosten2? Stoffkosten2? Geraetekosten2? NUKosten2? EP? compileUnit
  ;

element_Rechnung
  : ELEM_Rechnung DP ReInfo AG? (Bedarfstraeger ((BedAnteilAbs | BedAnteilProz))?)* AN ZusText* LV? LohnAend? compileUnit
  ;

element_ReInfo
  : ELEM_ReInfo ReNr ReBez? ReDatum BuchDatum? Mandant? Kostenstelle? BuchNrAG? KostTr? ReArt AuftrNr? AuftrDatum? AbrArt? (InstHaltAuftr InstHaltInfo)? ReTyp ReZahl? ReAG? AufmassInfo? RePruef? Wae WaeBez? USt? ReAnteil ReAnteil* Zahlung* SkProz? SkTage? ZahlZiel? compileUnit
  ;

element_LVKatalog
  : ELEM_LVKatalog DP LVKatInfo? ZusText* LV compileUnit
  ;

element_LVKatInfo
  : ELEM_LVKatInfo Name? Inhalt? (Wae WaeBez*)? LVKatDatum? compileUnit
  ;

element_Katalog
  : ELEM_Katalog DP (KatDIN277 | KatKgr | KatKtr | KatLB | KatLkt | KatMeEinheit | KatWaehrung) compileUnit
  ;

element_KatMeEinheit
  : ELEM_KatMeEinheit Name Bez? Datum? MeEinheit MeEinheit* compileUnit
  ;

element_KatWaehrung
  : ELEM_KatWaehrung Name Bez? Datum? Basiswaehrung Waehrung Waehrung* compileUnit
  ;

element_KatKtr
  : ELEM_KatKtr Name Bez? Datum? Ktr Ktr* compileUnit
  ;

element_KatLB
  : ELEM_KatLB Name Bez? Datum? KatGlied KatGlied* LBGruppe compileUnit
  ;

element_KatGlied
  : ELEM_KatGlied LaenTeilschl Bez? Art compileUnit
  ;

element_LBGruppe
  : ELEM_LBGruppe LB LBGruppe? (LB LBGruppe?)* compileUnit
  ;

element_KatKgr
  : ELEM_KatKgr Name Bez? Datum? KatGlied KatGlied* KgrGruppe compileUnit
  ;

element_KgrGruppe
  : ELEM_KgrGruppe Kgr KgrGruppe? (Kgr KgrGruppe?)* compileUnit
  ;

element_KatLkt
  : ELEM_KatLkt Name Bez? Datum? KatGlied KatGlied* LktGruppe compileUnit
  ;

element_LktGruppe
  : ELEM_LktGruppe Lkt LktGruppe? (Lkt LktGruppe?)* compileUnit
  ;

element_KatDIN277
  : ELEM_KatDIN277 Name Bez? Datum? KatGlied KatGlied* DIN277Gruppe compileUnit
  ;

element_DIN277Gruppe
  : ELEM_DIN277Gruppe DIN277Eintr DIN277Gruppe? (DIN277Eintr DIN277Gruppe?)* compileUnit
  ;

element_KostErm
  : ELEM_KostErm DP KEInfo (KEBereich KEBereich* | KEElement KEElement*) compileUnit
  ;

element_KEInfo
  : ELEM_KEInfo Name Art Bez? Datum? (Wae WaeBez?)? KEGlied KEGlied* (Summe (SummePsch | (ZuschlagAbs | ZuschlagProz) SummeNachZu)? USt SummeBrutto)? compileUnit
  ;

element_KEGlied
  : ELEM_KEGlied Typ LaenTeilschl Bez? Art compileUnit
  ;

element_KEBereich
  : ELEM_KEBereich EleNr Bez (KEBereich KEBereich* | KEElement KEElement*) Variable* (Summe ((SummePsch | (ZuschlagAbs | ZuschlagProz) SummeNachZu))? USt SummeBrutto)? compileUnit
  ;

element_KEElement
  : ELEM_KEElement EleNr KatId? KatZuord* STLBBau? Langtext? Kurztext? HinweisTx? Variable* Ansatz? Menge? ME EP? Zuschlag? GB? EPVon? EPBis? helper_KEElement* compileUnit
  ;

helper_KEElement
  : Titel (TeilLstRef)? KEElement*
  | Titel? TeilLstRef KEElement*
  | Titel? TeilLstRef? KEElement+
  ;

element_TeilLstRef
  : ELEM_TeilLstRef KatZuord Alternativ? Bedarf? KatZuord* RelAbs? Ansatz? Menge compileUnit
  ;

element_Raumbuch
  : ELEM_Raumbuch DP RaumInfo Lokalitaet Lokalitaet* compileUnit
  ;

element_RaumInfo
  : ELEM_RaumInfo Name Bez? Datum? (Wae WaeBez?)? RaumGlied RaumGlied* compileUnit
  ;

element_RaumGlied
  : ELEM_RaumGlied LaenTeilschl Bez? Art compileUnit
  ;

element_Lokalitaet
  : ELEM_Lokalitaet Teilschl GliedNiv Bez? EtagNr? RaumKennz? RaumKoord? KatZuord* Variable* KEElement* TeilLstRef* ZusText* compileUnit
  ;

element_Ablaufplanung
  : ELEM_Ablaufplanung DP PlanInfo? Kalendarium* Bibliothek* ExtDatZuord* Vorgang Vorgang* ZusText* compileUnit
  ;

element_PlanInfo
  : ELEM_PlanInfo PNummer? PBezeich? PErsteller? PVerantwort? PDatum? PRevNum? PRevDatum? PLetztAktDat? PStatus? PIdxFeld* ZusText* compileUnit
  ;

element_Kalendarium
  : ELEM_Kalendarium Tagestyp Tagestyp* Kalender Kalender* ZusText* compileUnit
  ;

element_Tagestyp
  : ELEM_Tagestyp TTIdent TTName TTArt? Zeitspanne* ZusText* compileUnit
  ;

element_Kalender
  : ELEM_Kalender KalIdent KalName KalPeriode KalPeriode* Ausnahmen* ZusText* compileUnit
  ;

element_KalPeriode
  : ELEM_KalPeriode KPIdent KPName? KPVon Tagesmodell Tagesmodell* ZusText* compileUnit
  ;

element_Bibliothek
  : ELEM_Bibliothek Name Bez? Datum? Art BibGlied* BibGruppe compileUnit
  ;

element_BibGlied
  : ELEM_BibGlied LaenTeilschl Bez? compileUnit
  ;

element_BibGruppe
  : ELEM_BibGruppe BibGr BibGruppe? (BibGr BibGruppe?)* compileUnit
  ;

element_ExtDatZuord
  : ELEM_ExtDatZuord ExtDat DP? LVName? ZusText ZusText* compileUnit
  ;

element_Vorgang
  : ELEM_Vorgang VorgangInfo Termin? VBibZuord* LVPosZuord* Abhaengigkeit* Restriktion* ZusatzInfo* ZusText* compileUnit
  ;

element_VorgangInfo
  : ELEM_VorgangInfo VParentIdent? VorgIdent VTakt? VTyp VBez? PSPIndex? (VLMName VLMenge VLMDim VLMAufwand?)? VErstelldat? VErsteller? VStatus? VStatusDat? VStatusVon? ((FertigLMenge | FertigProz))? ZusText* compileUnit
  ;

element_Termin
  : ELEM_Termin VStartDat VStartUhr (VEndeDat VEndeUhr | VDauer VDauerDim) KalIdent? FreierPuffer? GesamtPuffer? Isttermin* compileUnit
  ;

element_VBibZuord
  : ELEM_VBibZuord BibZuord Menge? Anzahl? Kosten? Wae? Wertfluss? BibKGZuord? FaelligDatum? compileUnit
  ;

element_LVPosZuord
  : ELEM_LVPosZuord LVName OZ (Menge | MengeProz) compileUnit
  ;

element_Abhaengigkeit
  : ELEM_Abhaengigkeit VIdent AbhgTyp (VZA VZeiteinheit VZAmax)? compileUnit
  ;

element_Restriktion
  : ELEM_Restriktion RTyp Datum1 Datum2? compileUnit
  ;

element_ZusatzInfo
  : ELEM_ZusatzInfo Name Inhalt compileUnit
  ;

element_Bestellung
  : ELEM_Bestellung DP BestInfo BestLieferant BestKunde BestLieferort? BestPosition BestPosition* compileUnit
  ;

element_BestInfo
  : ELEM_BestInfo AnfrArt AnfrNrKunde? AngebNrLief? BestNr? ABNr? ErDatum? LiefArt? ((LiefDatum LiefUhrzeit? | LiefWoche))? PrBindDatum? VersArt (Wae WaeBez?)? BestZusText? ((AbgabeDatum | AbgabeWoche))? compileUnit
  ;

element_BestLieferant
  : ELEM_BestLieferant IDNr? Adresse compileUnit
  ;

element_BestKunde
  : ELEM_BestKunde IDNr? Adresse compileUnit
  ;

element_BestLieferort
  : ELEM_BestLieferort IDNr? Adresse compileUnit
  ;

element_BestPosition
  : ELEM_BestPosition LfdNr PosKennZ? OZ* UnterPosNr? LiefKennZ? EAN? ArtNrID? ArtNr? LiefArtNrID? LiefArtNr? ArtMenge ME Lagerware? ArtKurztext? ArtLangtext ArtKomm? ArtHinweis? PrBrutto? PrNetto? PrBasis? AME? Adresse? VersArt? TerminArt? ((LiefDatum LiefUhrzeit? | LiefWoche))? compileUnit
  ;

compileUnit
  : EOF
  ;


ELEM_GAEB : 'ELEM_GAEB' ;
ELEM_GAEBInfo : 'ELEM_GAEBInfo' ;
ELEM_PrjInfo : 'ELEM_PrjInfo' ;
ELEM_ZusText : 'ELEM_ZusText' ;
ELEM_Vergabe : 'ELEM_Vergabe' ;
ELEM_VergabeInfo : 'ELEM_VergabeInfo' ;
ELEM_NaInfo : 'ELEM_NaInfo' ;
ELEM_InstHaltInfo : 'ELEM_InstHaltInfo' ;
ELEM_RahmVertInfo : 'ELEM_RahmVertInfo' ;
ELEM_AG : 'ELEM_AG' ;
ELEM_Adresse : 'ELEM_Adresse' ;
ELEM_KatZuord : 'ELEM_KatZuord' ;
ELEM_Bank : 'ELEM_Bank' ;
ELEM_Bedarfstraeger : 'ELEM_Bedarfstraeger' ;
ELEM_AN : 'ELEM_AN' ;
ELEM_BG : 'ELEM_BG' ;
ELEM_AusfOrt : 'ELEM_AusfOrt' ;
ELEM_BenachOrt : 'ELEM_BenachOrt' ;
ELEM_LV : 'ELEM_LV' ;
ELEM_LVInfo : 'ELEM_LVInfo' ;
ELEM_LVGlied : 'ELEM_LVGlied' ;
ELEM_Hinweis : 'ELEM_Hinweis' ;
ELEM_Beschreibung : 'ELEM_Beschreibung' ;
ELEM_STLBBau : 'ELEM_STLBBau' ;
ELEM_AusfBeschr : 'ELEM_AusfBeschr' ;
ELEM_LVBereich : 'ELEM_LVBereich' ;
ELEM_Position : 'ELEM_Position' ;
ELEM_Mengensplit : 'ELEM_Mengensplit' ;
ELEM_Aufmass : 'ELEM_Aufmass' ;
ELEM_UnterBeschr : 'ELEM_UnterBeschr' ;
ELEM_Produkt : 'ELEM_Produkt' ;
ELEM_Artikel : 'ELEM_Artikel' ;
ELEM_ZuschlPosition : 'ELEM_ZuschlPosition' ;
ELEM_LosGr : 'ELEM_LosGr' ;
ELEM_LohnAend : 'ELEM_LohnAend' ;
ELEM_BauVertragInfo : 'ELEM_BauVertragInfo' ;
ELEM_EFB_Preis1a : 'ELEM_EFB_Preis1a' ;
ELEM_KalkLohn1a : 'ELEM_KalkLohn1a' ;
ELEM_Zuschlag1a : 'ELEM_Zuschlag1a' ;
ELEM_Angebot1a : 'ELEM_Angebot1a' ;
ELEM_EFB_Preis1b : 'ELEM_EFB_Preis1b' ;
ELEM_Angebot1b : 'ELEM_Angebot1b' ;
ELEM_KalkLohn1b : 'ELEM_KalkLohn1b' ;
ELEM_EFB_Preis1c : 'ELEM_EFB_Preis1c' ;
ELEM_VLohn1c : 'ELEM_VLohn1c' ;
ELEM_Zuschlag1c : 'ELEM_Zuschlag1c' ;
ELEM_Angebot1c : 'ELEM_Angebot1c' ;
ELEM_EFB_Preis1d : 'ELEM_EFB_Preis1d' ;
ELEM_VLohn1d : 'ELEM_VLohn1d' ;
ELEM_Angebot1d : 'ELEM_Angebot1d' ;
ELEM_EFB_Preis2 : 'ELEM_EFB_Preis2' ;
ELEM_Rechnung : 'ELEM_Rechnung' ;
ELEM_ReInfo : 'ELEM_ReInfo' ;
ELEM_LVKatalog : 'ELEM_LVKatalog' ;
ELEM_LVKatInfo : 'ELEM_LVKatInfo' ;
ELEM_Katalog : 'ELEM_Katalog' ;
ELEM_KatMeEinheit : 'ELEM_KatMeEinheit' ;
ELEM_KatWaehrung : 'ELEM_KatWaehrung' ;
ELEM_KatKtr : 'ELEM_KatKtr' ;
ELEM_KatLB : 'ELEM_KatLB' ;
ELEM_KatGlied : 'ELEM_KatGlied' ;
ELEM_LBGruppe : 'ELEM_LBGruppe' ;
ELEM_KatKgr : 'ELEM_KatKgr' ;
ELEM_KgrGruppe : 'ELEM_KgrGruppe' ;
ELEM_KatLkt : 'ELEM_KatLkt' ;
ELEM_LktGruppe : 'ELEM_LktGruppe' ;
ELEM_KatDIN277 : 'ELEM_KatDIN277' ;
ELEM_DIN277Gruppe : 'ELEM_DIN277Gruppe' ;
ELEM_KostErm : 'ELEM_KostErm' ;
ELEM_KEInfo : 'ELEM_KEInfo' ;
ELEM_KEGlied : 'ELEM_KEGlied' ;
ELEM_KEBereich : 'ELEM_KEBereich' ;
ELEM_KEElement : 'ELEM_KEElement' ;
ELEM_TeilLstRef : 'ELEM_TeilLstRef' ;
ELEM_Raumbuch : 'ELEM_Raumbuch' ;
ELEM_RaumInfo : 'ELEM_RaumInfo' ;
ELEM_RaumGlied : 'ELEM_RaumGlied' ;
ELEM_Lokalitaet : 'ELEM_Lokalitaet' ;
ELEM_Ablaufplanung : 'ELEM_Ablaufplanung' ;
ELEM_PlanInfo : 'ELEM_PlanInfo' ;
ELEM_Kalendarium : 'ELEM_Kalendarium' ;
ELEM_Tagestyp : 'ELEM_Tagestyp' ;
ELEM_Kalender : 'ELEM_Kalender' ;
ELEM_KalPeriode : 'ELEM_KalPeriode' ;
ELEM_Bibliothek : 'ELEM_Bibliothek' ;
ELEM_BibGlied : 'ELEM_BibGlied' ;
ELEM_BibGruppe : 'ELEM_BibGruppe' ;
ELEM_ExtDatZuord : 'ELEM_ExtDatZuord' ;
ELEM_Vorgang : 'ELEM_Vorgang' ;
ELEM_VorgangInfo : 'ELEM_VorgangInfo' ;
ELEM_Termin : 'ELEM_Termin' ;
ELEM_VBibZuord : 'ELEM_VBibZuord' ;
ELEM_LVPosZuord : 'ELEM_LVPosZuord' ;
ELEM_Abhaengigkeit : 'ELEM_Abhaengigkeit' ;
ELEM_Restriktion : 'ELEM_Restriktion' ;
ELEM_ZusatzInfo : 'ELEM_ZusatzInfo' ;
ELEM_Bestellung : 'ELEM_Bestellung' ;
ELEM_BestInfo : 'ELEM_BestInfo' ;
ELEM_BestLieferant : 'ELEM_BestLieferant' ;
ELEM_BestKunde : 'ELEM_BestKunde' ;
ELEM_BestLieferort : 'ELEM_BestLieferort' ;
ELEM_BestPosition : 'ELEM_BestPosition' ;
AbgabeDatum : 'AbgabeDatum' ;
AbgabeOrt : 'AbgabeOrt' ;
AbgabeWoche : 'AbgabeWoche' ;
Abhaengigkeit : 'Abhaengigkeit' ;
AbhgTyp : 'AbhgTyp' ;
Ablaufplanung : 'Ablaufplanung' ;
AbnahmeArt : 'AbnahmeArt' ;
AbnahmeDatum : 'AbnahmeDatum' ;
ABNr : 'ABNr' ;
AbrArt : 'AbrArt' ;
Adresse : 'Adresse' ;
AG : 'AG' ;
AgbGesSum1c : 'AgbGesSum1c' ;
AgbGesSum1d : 'AgbGesSum1d' ;
AgbGesSumme : 'AgbGesSumme' ;
AGK : 'AGK' ;
AGK1a : 'AGK1a' ;
AGK1c : 'AGK1c' ;
Alternativ : 'Alternativ' ;
AME : 'AME' ;
AN : 'AN' ;
AnfrArt : 'AnfrArt' ;
AnfrNrKunde : 'AnfrNrKunde' ;
AngebDatum : 'AngebDatum' ;
AngebNrLief : 'AngebNrLief' ;
Angebot1a : 'Angebot1a' ;
Angebot1b : 'Angebot1b' ;
Angebot1c : 'Angebot1c' ;
Angebot1d : 'Angebot1d' ;
Ansatz : 'Ansatz' ;
Ansatz091 : 'Ansatz091' ;
AnsprPartner : 'AnsprPartner' ;
Anzahl : 'Anzahl' ;
AnzEPAnteile : 'AnzEPAnteile' ;
Art : 'Art' ;
ArtBevBew : 'ArtBevBew' ;
ArtBranche : 'ArtBranche' ;
ArtHinweis : 'ArtHinweis' ;
Artikel : 'Artikel' ;
ArtKomm : 'ArtKomm' ;
ArtKurztext : 'ArtKurztext' ;
ArtLangtext : 'ArtLangtext' ;
ArtMenge : 'ArtMenge' ;
ArtNr : 'ArtNr' ;
ArtNrID : 'ArtNrID' ;
ArtNU : 'ArtNU' ;
ArtStaat : 'ArtStaat' ;
AufAbGebot : 'AufAbGebot' ;
Aufmass : 'Aufmass' ;
AufmassInfo : 'AufmassInfo' ;
AuftrDatum : 'AuftrDatum' ;
AuftrGesWert : 'AuftrGesWert' ;
AuftrMaxWert : 'AuftrMaxWert' ;
AuftrMinWert : 'AuftrMinWert' ;
AuftrMinZuschl : 'AuftrMinZuschl' ;
AuftrNr : 'AuftrNr' ;
AuftrRecht : 'AuftrRecht' ;
AuftrUebDat : 'AuftrUebDat' ;
AuftrUebUhr : 'AuftrUebUhr' ;
AuftrWertSchl : 'AuftrWertSchl' ;
AusfBeginn : 'AusfBeginn' ;
AusfBeschr : 'AusfBeschr' ;
AusfBez : 'AusfBez' ;
AusfEnde : 'AusfEnde' ;
AusfNr : 'AusfNr' ;
AusfOrt : 'AusfOrt' ;
AusfOrtIdNr : 'AusfOrtIdNr' ;
AusfOrtName : 'AusfOrtName' ;
AusfProz : 'AusfProz' ;
Ausnahmen : 'Ausnahmen' ;
Bank : 'Bank' ;
Basiswaehrung : 'Basiswaehrung' ;
Baustelle1a : 'Baustelle1a' ;
BauVertragInfo : 'BauVertragInfo' ;
Beauftragt : 'Beauftragt' ;
BedAnteilAbs : 'BedAnteilAbs' ;
BedAnteilProz : 'BedAnteilProz' ;
Bedarf : 'Bedarf' ;
BedarfAuftr : 'BedarfAuftr' ;
Bedarfstraeger : 'Bedarfstraeger' ;
BedarfTrIdNr : 'BedarfTrIdNr' ;
BedarfTrName : 'BedarfTrName' ;
BehandlArt : 'BehandlArt' ;
BenachOrt : 'BenachOrt' ;
BenachOrtIdNr : 'BenachOrtIdNr' ;
BenachOrtName : 'BenachOrtName' ;
Beschreib : 'Beschreib' ;
Beschreibung : 'Beschreibung' ;
Bestellung : 'Bestellung' ;
BestInfo : 'BestInfo' ;
BestKunde : 'BestKunde' ;
BestLieferant : 'BestLieferant' ;
BestLieferort : 'BestLieferort' ;
BestNr : 'BestNr' ;
BestPosition : 'BestPosition' ;
BestZusText : 'BestZusText' ;
Bez : 'Bez' ;
BezBezugLohn : 'BezBezugLohn' ;
BezEPAnteil1 : 'BezEPAnteil1' ;
BezEPAnteil6 : 'BezEPAnteil6' ;
BezTx : 'BezTx' ;
BezugAusfNr : 'BezugAusfNr' ;
BezugBeschr : 'BezugBeschr' ;
BezugOZ : 'BezugOZ' ;
BezugsLV : 'BezugsLV' ;
Bezuschl : 'Bezuschl' ;
BezZeit : 'BezZeit' ;
BG : 'BG' ;
BGBez : 'BGBez' ;
BGDatum : 'BGDatum' ;
BGK : 'BGK' ;
BGK1a : 'BGK1a' ;
BGKLohn1b : 'BGKLohn1b' ;
BGNr : 'BGNr' ;
BibGlied : 'BibGlied' ;
BibGr : 'BibGr' ;
BibGruppe : 'BibGruppe' ;
BibKGZuord : 'BibKGZuord' ;
Bibliothek : 'Bibliothek' ;
BibZuord : 'BibZuord' ;
BieterNr : 'BieterNr' ;
BLZ : 'BLZ' ;
BuchDatum : 'BuchDatum' ;
BuchNrAG : 'BuchNrAG' ;
CPVSchl : 'CPVSchl' ;
Datum : 'Datum' ;
Datum1 : 'Datum1' ;
Datum2 : 'Datum2' ;
DebitorNr : 'DebitorNr' ;
DIN277Eintr : 'DIN277Eintr' ;
DIN277Gruppe : 'DIN277Gruppe' ;
DP : 'DP' ;
DVNr : 'DVNr' ;
EAN : 'EAN' ;
EFB_Preis1a : 'EFB_Preis1a' ;
EFB_Preis1b : 'EFB_Preis1b' ;
EFB_Preis1c : 'EFB_Preis1c' ;
EFB_Preis1d : 'EFB_Preis1d' ;
EFB_Preis2 : 'EFB_Preis2' ;
EKT1b : 'EKT1b' ;
EKTGeraete1b : 'EKTGeraete1b' ;
EKTLohn1b : 'EKTLohn1b' ;
EKTLohnAnt1b : 'EKTLohnAnt1b' ;
EKTNU1b : 'EKTNU1b' ;
EKTStoffe1b : 'EKTStoffe1b' ;
EleNr : 'EleNr' ;
Email : 'Email' ;
Entf : 'Entf' ;
EP : 'EP' ;
EP110 : 'EP110' ;
EPAnteil1 : 'EPAnteil1' ;
EPAnteil2 : 'EPAnteil2' ;
EPAnteil3 : 'EPAnteil3' ;
EPAnteil4 : 'EPAnteil4' ;
EPAnteil5 : 'EPAnteil5' ;
EPAnteil6 : 'EPAnteil6' ;
EPAufgl : 'EPAufgl' ;
EPBis : 'EPBis' ;
EPLohnBis : 'EPLohnBis' ;
EPLohnMittel : 'EPLohnMittel' ;
EPLohnVon : 'EPLohnVon' ;
EPMittel : 'EPMittel' ;
EPVon : 'EPVon' ;
ErDatum : 'ErDatum' ;
ErUhrzeit : 'ErUhrzeit' ;
EtagNr : 'EtagNr' ;
ExtDat : 'ExtDat' ;
ExtDatZuord : 'ExtDatZuord' ;
FaelligDatum : 'FaelligDatum' ;
Faktor : 'Faktor' ;
Fax : 'Fax' ;
FertigLMenge : 'FertigLMenge' ;
FertigProz : 'FertigProz' ;
FNR : 'FNR' ;
FreierPuffer : 'FreierPuffer' ;
FrMenge : 'FrMenge' ;
GAEB : 'GAEB' ;
GAEBInfo : 'GAEBInfo' ;
GB : 'GB' ;
GBZuschl : 'GBZuschl' ;
Gehaelter : 'Gehaelter' ;
Gehaelter1a : 'Gehaelter1a' ;
GeraeteKost1a : 'GeraeteKost1a' ;
Geraetekosten2 : 'Geraetekosten2' ;
Gesamt1a : 'Gesamt1a' ;
Gesamt1c : 'Gesamt1c' ;
GesamtPuffer : 'GesamtPuffer' ;
GliedNiv : 'GliedNiv' ;
GwlDauer : 'GwlDauer' ;
GwlEinheit : 'GwlEinheit' ;
GwlEnde : 'GwlEnde' ;
GwlProz : 'GwlProz' ;
Herstellkosten : 'Herstellkosten' ;
Hinweis : 'Hinweis' ;
HinweisTx : 'HinweisTx' ;
IDNr : 'IDNr' ;
ILN : 'ILN' ;
Inhalt : 'Inhalt' ;
InstHaltArt : 'InstHaltArt' ;
InstHaltAuftr : 'InstHaltAuftr' ;
InstHaltInfo : 'InstHaltInfo' ;
Isttermin : 'Isttermin' ;
Kalendarium : 'Kalendarium' ;
Kalender : 'Kalender' ;
KalIdent : 'KalIdent' ;
KalkLohn : 'KalkLohn' ;
KalkLohn1a : 'KalkLohn1a' ;
KalkLohn1b : 'KalkLohn1b' ;
KalName : 'KalName' ;
KalPeriode : 'KalPeriode' ;
Katalog : 'Katalog' ;
KatBez : 'KatBez' ;
KatDIN277 : 'KatDIN277' ;
KatGlied : 'KatGlied' ;
KatId : 'KatId' ;
KatKgr : 'KatKgr' ;
KatKtr : 'KatKtr' ;
KatLB : 'KatLB' ;
KatLkt : 'KatLkt' ;
KatMeEinheit : 'KatMeEinheit' ;
KatNam : 'KatNam' ;
KatSchl : 'KatSchl' ;
KatWaehrung : 'KatWaehrung' ;
KatZuord : 'KatZuord' ;
KEBereich : 'KEBereich' ;
KEElement : 'KEElement' ;
KEGlied : 'KEGlied' ;
KEInfo : 'KEInfo' ;
Kgr : 'Kgr' ;
KgrGruppe : 'KgrGruppe' ;
Kommunikation : 'Kommunikation' ;
KontoNr : 'KontoNr' ;
Kosten : 'Kosten' ;
Kostenstelle : 'Kostenstelle' ;
KostErm : 'KostErm' ;
KostTr : 'KostTr' ;
KPIdent : 'KPIdent' ;
KPName : 'KPName' ;
KPVon : 'KPVon' ;
KreditorNr : 'KreditorNr' ;
Ktr : 'Ktr' ;
KurzAuf : 'KurzAuf' ;
KurzLang : 'KurzLang' ;
Kurztext : 'Kurztext' ;
KurztextTA : 'KurztextTA' ;
KZ : 'KZ' ;
Laenge : 'Laenge' ;
LaenTeilschl : 'LaenTeilschl' ;
Lagerware : 'Lagerware' ;
LandBez : 'LandBez' ;
Langtext : 'Langtext' ;
LangtextTA : 'LangtextTA' ;
LangtextTB : 'LangtextTB' ;
LB : 'LB' ;
LBGruppe : 'LBGruppe' ;
LeitBeschr : 'LeitBeschr' ;
LfdNr : 'LfdNr' ;
LiefArt : 'LiefArt' ;
LiefArtNr : 'LiefArtNr' ;
LiefArtNrID : 'LiefArtNrID' ;
LiefDatum : 'LiefDatum' ;
LiefKennZ : 'LiefKennZ' ;
LiefUhrzeit : 'LiefUhrzeit' ;
LiefWoche : 'LiefWoche' ;
Lkt : 'Lkt' ;
LktGruppe : 'LktGruppe' ;
LohnAend : 'LohnAend' ;
LohnAendSatz : 'LohnAendSatz' ;
Lohnkosten1a : 'Lohnkosten1a' ;
Lohnkosten1c : 'Lohnkosten1c' ;
Lohnkosten1d : 'Lohnkosten1d' ;
Lohnkosten2 : 'Lohnkosten2' ;
LohnNebenK : 'LohnNebenK' ;
LohnNebenK1a : 'LohnNebenK1a' ;
LohnNebenK1b : 'LohnNebenK1b' ;
LohnNebenKost : 'LohnNebenKost' ;
Lokalitaet : 'Lokalitaet' ;
LosGr : 'LosGr' ;
LosGrNr : 'LosGrNr' ;
LosNr : 'LosNr' ;
LV : 'LV' ;
LVBereich : 'LVBereich' ;
LVGlied : 'LVGlied' ;
LVInfo : 'LVInfo' ;
LVKatalog : 'LVKatalog' ;
LVKatDatum : 'LVKatDatum' ;
LVKatInfo : 'LVKatInfo' ;
LVName : 'LVName' ;
LVPosZuord : 'LVPosZuord' ;
Mandant : 'Mandant' ;
Marke : 'Marke' ;
ME : 'ME' ;
MeAng : 'MeAng' ;
MeEinheit : 'MeEinheit' ;
Menge : 'Menge' ;
Mengensplit : 'Mengensplit' ;
MengeProz : 'MengeProz' ;
MindPrAnteil : 'MindPrAnteil' ;
Mittellohn : 'Mittellohn' ;
Mittellohn1a : 'Mittellohn1a' ;
Mittellohn1b : 'Mittellohn1b' ;
NachlassAbs : 'NachlassAbs' ;
NachlassProz : 'NachlassProz' ;
NachtrNr : 'NachtrNr' ;
NachtrPhase : 'NachtrPhase' ;
NachtrStatus : 'NachtrStatus' ;
NaDatum : 'NaDatum' ;
NaErsteller : 'NaErsteller' ;
NaGrund : 'NaGrund' ;
NaInfo : 'NaInfo' ;
Name : 'Name' ;
Name1 : 'Name1' ;
Name2 : 'Name2' ;
Name3 : 'Name3' ;
Name4 : 'Name4' ;
NameStaat : 'NameStaat' ;
NUKosten1a : 'NUKosten1a' ;
NUKosten1c : 'NUKosten1c' ;
NUKosten1d : 'NUKosten1d' ;
NUKosten2 : 'NUKosten2' ;
Ort : 'Ort' ;
OZ : 'OZ' ;
Pachten1a : 'Pachten1a' ;
PBezeich : 'PBezeich' ;
PDatum : 'PDatum' ;
PErsteller : 'PErsteller' ;
PIdxFeld : 'PIdxFeld' ;
PlanInfo : 'PlanInfo' ;
PLetztAktDat : 'PLetztAktDat' ;
PLZ : 'PLZ' ;
PNummer : 'PNummer' ;
PolBGK : 'PolBGK' ;
PolML : 'PolML' ;
PolZuschl : 'PolZuschl' ;
Position : 'Position' ;
PosKennZ : 'PosKennZ' ;
PrBasis : 'PrBasis' ;
PrBindDatum : 'PrBindDatum' ;
PrBrutto : 'PrBrutto' ;
PreisInfo : 'PreisInfo' ;
PRevDatum : 'PRevDatum' ;
PRevNum : 'PRevNum' ;
PrjInfo : 'PrjInfo' ;
PrNetto : 'PrNetto' ;
Produkt : 'Produkt' ;
ProgName : 'ProgName' ;
ProgSystem : 'ProgSystem' ;
PSPIndex : 'PSPIndex' ;
PStatus : 'PStatus' ;
PVerantwort : 'PVerantwort' ;
RahmVertInfo : 'RahmVertInfo' ;
RahmVertrBeg : 'RahmVertrBeg' ;
RahmVertrBez : 'RahmVertrBez' ;
RahmVertrDat : 'RahmVertrDat' ;
RahmVertrDau : 'RahmVertrDau' ;
RahmVertrEnd : 'RahmVertrEnd' ;
RahmVertrVers : 'RahmVertrVers' ;
Raumbuch : 'Raumbuch' ;
RaumGlied : 'RaumGlied' ;
RaumInfo : 'RaumInfo' ;
RaumKennz : 'RaumKennz' ;
RaumKoord : 'RaumKoord' ;
ReAG : 'ReAG' ;
ReAnteil : 'ReAnteil' ;
ReArt : 'ReArt' ;
ReBez : 'ReBez' ;
Rechnung : 'Rechnung' ;
ReDatum : 'ReDatum' ;
ReInfo : 'ReInfo' ;
RelAbs : 'RelAbs' ;
ReMenge : 'ReMenge' ;
ReNr : 'ReNr' ;
RepGeraet : 'RepGeraet' ;
RePruef : 'RePruef' ;
Restriktion : 'Restriktion' ;
ReTyp : 'ReTyp' ;
ReZahl : 'ReZahl' ;
RTyp : 'RTyp' ;
SkProz : 'SkProz' ;
SkTage : 'SkTage' ;
SonderArt : 'SonderArt' ;
SonderBau : 'SonderBau' ;
Sonderkosten1a : 'Sonderkosten1a' ;
Sonderkosten1c : 'Sonderkosten1c' ;
Sonderkosten1d : 'Sonderkosten1d' ;
Sonstiges1a : 'Sonstiges1a' ;
Sonstiges1b : 'Sonstiges1b' ;
Sozialkosten : 'Sozialkosten' ;
Sozialkosten1a : 'Sozialkosten1a' ;
Sozialkosten1b : 'Sozialkosten1b' ;
SPos : 'SPos' ;
StdVSatz : 'StdVSatz' ;
STLBBau : 'STLBBau' ;
STLBBauIdent : 'STLBBauIdent' ;
STLBBauKat : 'STLBBauKat' ;
StLNr : 'StLNr' ;
StoffGK1c : 'StoffGK1c' ;
Stoffkosten1a : 'Stoffkosten1a' ;
Stoffkosten1c : 'Stoffkosten1c' ;
Stoffkosten1d : 'Stoffkosten1d' ;
Stoffkosten2 : 'Stoffkosten2' ;
StPos : 'StPos' ;
Strasse : 'Strasse' ;
Stunden : 'Stunden' ;
SumKalLohn1a : 'SumKalLohn1a' ;
SumKalLohn1b : 'SumKalLohn1b' ;
Summe : 'Summe' ;
SummeBrutto : 'SummeBrutto' ;
SummeNachNL : 'SummeNachNL' ;
SummeNachZu : 'SummeNachZu' ;
SummePsch : 'SummePsch' ;
Tagesmodell : 'Tagesmodell' ;
Tagestyp : 'Tagestyp' ;
TeilLstRef : 'TeilLstRef' ;
Teilschl : 'Teilschl' ;
Telefon : 'Telefon' ;
Termin : 'Termin' ;
TerminArt : 'TerminArt' ;
Terminierung : 'Terminierung' ;
Text : 'Text' ;
TextRTF : 'TextRTF' ;
Titel : 'Titel' ;
TLKNr : 'TLKNr' ;
TransGeraet : 'TransGeraet' ;
TTArt : 'TTArt' ;
TTIdent : 'TTIdent' ;
TTName : 'TTName' ;
Typ : 'Typ' ;
UbNr : 'UbNr' ;
Uhrzeit : 'Uhrzeit' ;
UnterBeschr : 'UnterBeschr' ;
UnterPosNr : 'UnterPosNr' ;
USt : 'USt' ;
UStIdent : 'UStIdent' ;
VaMenge : 'VaMenge' ;
Variable : 'Variable' ;
VBez : 'VBez' ;
VBibZuord : 'VBibZuord' ;
VDauer : 'VDauer' ;
VDauerDim : 'VDauerDim' ;
VEndeDat : 'VEndeDat' ;
VEndeUhr : 'VEndeUhr' ;
Vergabe : 'Vergabe' ;
VergabeInfo : 'VergabeInfo' ;
VergNr : 'VergNr' ;
VersArt : 'VersArt' ;
Version : 'Version' ;
VersJahr : 'VersJahr' ;
VersMon : 'VersMon' ;
VErstelldat : 'VErstelldat' ;
VErsteller : 'VErsteller' ;
VIdent : 'VIdent' ;
VLMAufwand : 'VLMAufwand' ;
VLMDim : 'VLMDim' ;
VLMenge : 'VLMenge' ;
VLMName : 'VLMName' ;
VLohn : 'VLohn' ;
VLohn1c : 'VLohn1c' ;
VLohn1d : 'VLohn1d' ;
Vorgang : 'Vorgang' ;
VorgangInfo : 'VorgangInfo' ;
VorgIdent : 'VorgIdent' ;
VParentIdent : 'VParentIdent' ;
VStartDat : 'VStartDat' ;
VStartUhr : 'VStartUhr' ;
VStatus : 'VStatus' ;
VStatusDat : 'VStatusDat' ;
VStatusVon : 'VStatusVon' ;
VTakt : 'VTakt' ;
VTyp : 'VTyp' ;
VZA : 'VZA' ;
VZAmax : 'VZAmax' ;
VZeiteinheit : 'VZeiteinheit' ;
Wae : 'Wae' ;
WaeBez : 'WaeBez' ;
Waehrung : 'Waehrung' ;
Wertfluss : 'Wertfluss' ;
WuG : 'WuG' ;
WuG1a : 'WuG1a' ;
WuG1c : 'WuG1c' ;
Zahlung : 'Zahlung' ;
ZahlZiel : 'ZahlZiel' ;
Zeichensatz : 'Zeichensatz' ;
Zeit : 'Zeit' ;
Zeitspanne : 'Zeitspanne' ;
Zertifikat : 'Zertifikat' ;
ZusatzInfo : 'ZusatzInfo' ;
Zuschlag : 'Zuschlag' ;
Zuschlag1a : 'Zuschlag1a' ;
Zuschlag1c : 'Zuschlag1c' ;
ZuschlagAbs : 'ZuschlagAbs' ;
ZuschlAGK : 'ZuschlAGK' ;
ZuschlagProz : 'ZuschlagProz' ;
ZuschlArt : 'ZuschlArt' ;
ZuschlKL : 'ZuschlKL' ;
ZuschlML : 'ZuschlML' ;
ZuschlPosition : 'ZuschlPosition' ;
ZuschlSozialK : 'ZuschlSozialK' ;
ZuschlTMenge : 'ZuschlTMenge' ;
ZusEnde : 'ZusEnde' ;
ZusText : 'ZusText' ;
ZusText1a : 'ZusText1a' ;
ZusText1b : 'ZusText1b' ;
ZusText1c : 'ZusText1c' ;
ZusText1d : 'ZusText1d' ;
ZwSumme : 'ZwSumme' ;
ZZGruppeNr : 'ZZGruppeNr' ;
ZZLfdNr : 'ZZLfdNr' ;
ZZVGruppeNr : 'ZZVGruppeNr' ;
ZZVLfdNr : 'ZZVLfdNr' ;
Else : . ;
