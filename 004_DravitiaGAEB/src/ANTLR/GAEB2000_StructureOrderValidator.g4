// Structure order grammar of GAEB 2000: the parts of the structured fields (values separated by '|').
// StructureOrderValidator.ValidateStructure feeds "STRUCT_" + structure name + the upper-cased names of
// the parts that are present, in their order; each rule lists the parts of one structure, each at most once.
// Rebuilt from the structure field classes (the parts they list) and StructureOrderValidator.cs.
grammar GAEB2000_StructureOrderValidator;

options { caseInsensitive = true; }

struct_Kommunikation
  : STRUCT_Kommunikation Frage? Antwort? compileUnit
  ;

struct_ExtDat
  : STRUCT_ExtDat ExtDatName? ExtDatBeschr? compileUnit
  ;

struct_AuftrWertSchl
  : STRUCT_AuftrWertSchl Anteil? Anzahl? compileUnit
  ;

struct_CPVSchl
  : STRUCT_CPVSchl CPVZahl? CPVText? compileUnit
  ;

struct_STLBBauKat
  : STRUCT_STLBBauKat KatName? VersMonat? VersJahr? LBer? Gruppe? KostGr? compileUnit
  ;

struct_STLBBauIdent
  : STRUCT_STLBBauIdent Smeld? SmtSmi? Aprld? compileUnit
  ;

struct_ZuschlTMenge
  : STRUCT_ZuschlTMenge OZ? TMenge? compileUnit
  ;

struct_Sozialkosten1a
  : STRUCT_Sozialkosten1a Zuschlag? Betrag? compileUnit
  ;

struct_LohnNebenK1a
  : STRUCT_LohnNebenK1a Zuschlag? Betrag? compileUnit
  ;

struct_Sonstiges1a
  : STRUCT_Sonstiges1a Zuschlag? Betrag? compileUnit
  ;

struct_SumKalLohn1a
  : STRUCT_SumKalLohn1a Zuschlag? Betrag? compileUnit
  ;

struct_Baustelle1a
  : STRUCT_Baustelle1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_Pachten1a
  : STRUCT_Pachten1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_Gehaelter1a
  : STRUCT_Gehaelter1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_Sonderkosten1a
  : STRUCT_Sonderkosten1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_BGK1a
  : STRUCT_BGK1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_AGK1a
  : STRUCT_AGK1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_WuG1a
  : STRUCT_WuG1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_Gesamt1a
  : STRUCT_Gesamt1a Lohn? Stoffkosten? Geraetekosten? NUKosten? compileUnit
  ;

struct_Lohnkosten1a
  : STRUCT_Lohnkosten1a EKT? Zuschlag? AgbSumme? compileUnit
  ;

struct_Stoffkosten1a
  : STRUCT_Stoffkosten1a EKT? Zuschlag? AgbSumme? compileUnit
  ;

struct_Geraetekost1a
  : STRUCT_Geraetekost1a EKT? Zuschlag? AgbSumme? compileUnit
  ;

struct_NUKosten1a
  : STRUCT_NUKosten1a EKT? Zuschlag? AgbSumme? compileUnit
  ;

struct_EKTLohnAnt1b
  : STRUCT_EKTLohnAnt1b Stunden? KalkLohn? Lohnanteil? compileUnit
  ;

struct_EKTLohn1b
  : STRUCT_EKTLohn1b Summe? Umlage? UmlageProz? compileUnit
  ;

struct_EKTStoffe1b
  : STRUCT_EKTStoffe1b Summe? Umlage? UmlageProz? compileUnit
  ;

struct_EKTGeraete1b
  : STRUCT_EKTGeraete1b Summe? Umlage? UmlageProz? compileUnit
  ;

struct_EKTNU1b
  : STRUCT_EKTNU1b Summe? Umlage? UmlageProz? compileUnit
  ;

struct_EKT1b
  : STRUCT_EKT1b Summe? Umlage? compileUnit
  ;

struct_BGKLohn1b
  : STRUCT_BGKLohn1b Stunden? KalkLohn? Lohnanteil? compileUnit
  ;

struct_Mittellohn1b
  : STRUCT_Mittellohn1b Betrag1? Betrag2? compileUnit
  ;

struct_Sozialkosten1b
  : STRUCT_Sozialkosten1b Betrag1? Betrag2? compileUnit
  ;

struct_LohnNebenK1b
  : STRUCT_LohnNebenK1b Betrag1? Betrag2? compileUnit
  ;

struct_Sonstiges1b
  : STRUCT_Sonstiges1b Betrag1? Betrag2? compileUnit
  ;

struct_SumKalLohn1b
  : STRUCT_SumKalLohn1b Betrag1? Betrag2? compileUnit
  ;

struct_StoffGK1c
  : STRUCT_StoffGK1c Stoffe? Sonderkosten? NUKosten? compileUnit
  ;

struct_AGK1c
  : STRUCT_AGK1c Stoffe? Sonderkosten? NUKosten? compileUnit
  ;

struct_WuG1c
  : STRUCT_WuG1c Stoffe? Sonderkosten? NUKosten? compileUnit
  ;

struct_Gesamt1c
  : STRUCT_Gesamt1c Stoffe? Sonderkosten? NUKosten? compileUnit
  ;

struct_Stoffkosten1c
  : STRUCT_Stoffkosten1c Betrag? Zuschlag? AgbSumme? compileUnit
  ;

struct_Sonderkosten1c
  : STRUCT_Sonderkosten1c Betrag? Zuschlag? AgbSumme? compileUnit
  ;

struct_NUKosten1c
  : STRUCT_NUKosten1c Betrag? Zuschlag? AgbSumme? compileUnit
  ;

struct_NUKosten1d
  : STRUCT_NUKosten1d Betrag? Zuschlag? AgbSumme? compileUnit
  ;

struct_AgbGesSum1d
  : STRUCT_AgbGesSum1d Betrag? Zuschlag? AgbSumme? compileUnit
  ;

struct_ReAnteil
  : STRUCT_ReAnteil Art? Bez? Betrag? Prozent? compileUnit
  ;

struct_Zahlung
  : STRUCT_Zahlung ZaArt? Datum? ReZahl? Betrag? AnweisBetrag? compileUnit
  ;

struct_MeEinheit
  : STRUCT_MeEinheit ME? Faktor? MeBezug? Rundung? Dimension? compileUnit
  ;

struct_Waehrung
  : STRUCT_Waehrung Faktor? Zielwaehrung? Kurs? ZielWaeBez? compileUnit
  ;

struct_Ktr
  : STRUCT_Ktr Schl? Bez? compileUnit
  ;

struct_LB
  : STRUCT_LB TeilschlAlpha? TeilschlNum? Bez? compileUnit
  ;

struct_Kgr
  : STRUCT_Kgr TeilschlAlpha? TeilschlNum? Bez? compileUnit
  ;

struct_Lkt
  : STRUCT_Lkt TeilschlAlpha? TeilschlNum? Bez? compileUnit
  ;

struct_DIN277Eintr
  : STRUCT_DIN277Eintr TeilschlAlpha? TeilschlNum? Bez? Flaechenart? SchlDIN277? compileUnit
  ;

struct_Variable
  : STRUCT_Variable Name? Bez? Ansatz? Wert? ME? Art? CADId? compileUnit
  ;

struct_PIdxFeld
  : STRUCT_PIdxFeld Index? IndexVeranl? IndexErsteller? IndexVerant? IndexDatum? IndexGrund? compileUnit
  ;

struct_Zeitspanne
  : STRUCT_Zeitspanne ZSIdent? Von? Bis? AZArt? compileUnit
  ;

struct_Ausnahmen
  : STRUCT_Ausnahmen AusDatum? AusName? TTIdent? compileUnit
  ;

struct_Tagesmodell
  : STRUCT_Tagesmodell TMIdent? TMName? TTIdent? compileUnit
  ;

struct_BibGr
  : STRUCT_BibGr GesamtSchl? GesamtSchlPar? Bez? Einheit? Preis? Wae? compileUnit
  ;

struct_Isttermin
  : STRUCT_Isttermin IstStartDat? IstStartUhr? IstEndeDat? IstEndeUhr? compileUnit
  ;

struct_BibZuord
  : STRUCT_BibZuord BibName? BibSchl? compileUnit
  ;

struct_BibKGZuord
  : STRUCT_BibKGZuord BibName? BibSchl? compileUnit
  ;

compileUnit
  : EOF
  ;

STRUCT_Kommunikation : 'STRUCT_Kommunikation' ;
STRUCT_ExtDat : 'STRUCT_ExtDat' ;
STRUCT_AuftrWertSchl : 'STRUCT_AuftrWertSchl' ;
STRUCT_CPVSchl : 'STRUCT_CPVSchl' ;
STRUCT_STLBBauKat : 'STRUCT_STLBBauKat' ;
STRUCT_STLBBauIdent : 'STRUCT_STLBBauIdent' ;
STRUCT_ZuschlTMenge : 'STRUCT_ZuschlTMenge' ;
STRUCT_Sozialkosten1a : 'STRUCT_Sozialkosten1a' ;
STRUCT_LohnNebenK1a : 'STRUCT_LohnNebenK1a' ;
STRUCT_Sonstiges1a : 'STRUCT_Sonstiges1a' ;
STRUCT_SumKalLohn1a : 'STRUCT_SumKalLohn1a' ;
STRUCT_Baustelle1a : 'STRUCT_Baustelle1a' ;
STRUCT_Pachten1a : 'STRUCT_Pachten1a' ;
STRUCT_Gehaelter1a : 'STRUCT_Gehaelter1a' ;
STRUCT_Sonderkosten1a : 'STRUCT_Sonderkosten1a' ;
STRUCT_BGK1a : 'STRUCT_BGK1a' ;
STRUCT_AGK1a : 'STRUCT_AGK1a' ;
STRUCT_WuG1a : 'STRUCT_WuG1a' ;
STRUCT_Gesamt1a : 'STRUCT_Gesamt1a' ;
STRUCT_Lohnkosten1a : 'STRUCT_Lohnkosten1a' ;
STRUCT_Stoffkosten1a : 'STRUCT_Stoffkosten1a' ;
STRUCT_Geraetekost1a : 'STRUCT_Geraetekost1a' ;
STRUCT_NUKosten1a : 'STRUCT_NUKosten1a' ;
STRUCT_EKTLohnAnt1b : 'STRUCT_EKTLohnAnt1b' ;
STRUCT_EKTLohn1b : 'STRUCT_EKTLohn1b' ;
STRUCT_EKTStoffe1b : 'STRUCT_EKTStoffe1b' ;
STRUCT_EKTGeraete1b : 'STRUCT_EKTGeraete1b' ;
STRUCT_EKTNU1b : 'STRUCT_EKTNU1b' ;
STRUCT_EKT1b : 'STRUCT_EKT1b' ;
STRUCT_BGKLohn1b : 'STRUCT_BGKLohn1b' ;
STRUCT_Mittellohn1b : 'STRUCT_Mittellohn1b' ;
STRUCT_Sozialkosten1b : 'STRUCT_Sozialkosten1b' ;
STRUCT_LohnNebenK1b : 'STRUCT_LohnNebenK1b' ;
STRUCT_Sonstiges1b : 'STRUCT_Sonstiges1b' ;
STRUCT_SumKalLohn1b : 'STRUCT_SumKalLohn1b' ;
STRUCT_StoffGK1c : 'STRUCT_StoffGK1c' ;
STRUCT_AGK1c : 'STRUCT_AGK1c' ;
STRUCT_WuG1c : 'STRUCT_WuG1c' ;
STRUCT_Gesamt1c : 'STRUCT_Gesamt1c' ;
STRUCT_Stoffkosten1c : 'STRUCT_Stoffkosten1c' ;
STRUCT_Sonderkosten1c : 'STRUCT_Sonderkosten1c' ;
STRUCT_NUKosten1c : 'STRUCT_NUKosten1c' ;
STRUCT_NUKosten1d : 'STRUCT_NUKosten1d' ;
STRUCT_AgbGesSum1d : 'STRUCT_AgbGesSum1d' ;
STRUCT_ReAnteil : 'STRUCT_ReAnteil' ;
STRUCT_Zahlung : 'STRUCT_Zahlung' ;
STRUCT_MeEinheit : 'STRUCT_MeEinheit' ;
STRUCT_Waehrung : 'STRUCT_Waehrung' ;
STRUCT_Ktr : 'STRUCT_Ktr' ;
STRUCT_LB : 'STRUCT_LB' ;
STRUCT_Kgr : 'STRUCT_Kgr' ;
STRUCT_Lkt : 'STRUCT_Lkt' ;
STRUCT_DIN277Eintr : 'STRUCT_DIN277Eintr' ;
STRUCT_Variable : 'STRUCT_Variable' ;
STRUCT_PIdxFeld : 'STRUCT_PIdxFeld' ;
STRUCT_Zeitspanne : 'STRUCT_Zeitspanne' ;
STRUCT_Ausnahmen : 'STRUCT_Ausnahmen' ;
STRUCT_Tagesmodell : 'STRUCT_Tagesmodell' ;
STRUCT_BibGr : 'STRUCT_BibGr' ;
STRUCT_Isttermin : 'STRUCT_Isttermin' ;
STRUCT_BibZuord : 'STRUCT_BibZuord' ;
STRUCT_BibKGZuord : 'STRUCT_BibKGZuord' ;
AgbSumme : 'AgbSumme' ;
Ansatz : 'Ansatz' ;
Anteil : 'Anteil' ;
Antwort : 'Antwort' ;
AnweisBetrag : 'AnweisBetrag' ;
Anzahl : 'Anzahl' ;
Aprld : 'Aprld' ;
Art : 'Art' ;
AusDatum : 'AusDatum' ;
AusName : 'AusName' ;
AZArt : 'AZArt' ;
Betrag : 'Betrag' ;
Betrag1 : 'Betrag1' ;
Betrag2 : 'Betrag2' ;
Bez : 'Bez' ;
BibName : 'BibName' ;
BibSchl : 'BibSchl' ;
Bis : 'Bis' ;
CADId : 'CADId' ;
CPVText : 'CPVText' ;
CPVZahl : 'CPVZahl' ;
Datum : 'Datum' ;
Dimension : 'Dimension' ;
Einheit : 'Einheit' ;
EKT : 'EKT' ;
ExtDatBeschr : 'ExtDatBeschr' ;
ExtDatName : 'ExtDatName' ;
Faktor : 'Faktor' ;
Flaechenart : 'Flaechenart' ;
Frage : 'Frage' ;
Geraetekosten : 'Geraetekosten' ;
GesamtSchl : 'GesamtSchl' ;
GesamtSchlPar : 'GesamtSchlPar' ;
Gruppe : 'Gruppe' ;
Index : 'Index' ;
IndexDatum : 'IndexDatum' ;
IndexErsteller : 'IndexErsteller' ;
IndexGrund : 'IndexGrund' ;
IndexVeranl : 'IndexVeranl' ;
IndexVerant : 'IndexVerant' ;
IstEndeDat : 'IstEndeDat' ;
IstEndeUhr : 'IstEndeUhr' ;
IstStartDat : 'IstStartDat' ;
IstStartUhr : 'IstStartUhr' ;
KalkLohn : 'KalkLohn' ;
KatName : 'KatName' ;
KostGr : 'KostGr' ;
Kurs : 'Kurs' ;
LBer : 'LBer' ;
Lohn : 'Lohn' ;
Lohnanteil : 'Lohnanteil' ;
ME : 'ME' ;
MeBezug : 'MeBezug' ;
Name : 'Name' ;
NUKosten : 'NUKosten' ;
OZ : 'OZ' ;
Preis : 'Preis' ;
Prozent : 'Prozent' ;
ReZahl : 'ReZahl' ;
Rundung : 'Rundung' ;
Schl : 'Schl' ;
SchlDIN277 : 'SchlDIN277' ;
Smeld : 'Smeld' ;
SmtSmi : 'SmtSmi' ;
Sonderkosten : 'Sonderkosten' ;
Stoffe : 'Stoffe' ;
Stoffkosten : 'Stoffkosten' ;
Stunden : 'Stunden' ;
Summe : 'Summe' ;
TeilschlAlpha : 'TeilschlAlpha' ;
TeilschlNum : 'TeilschlNum' ;
TMenge : 'TMenge' ;
TMIdent : 'TMIdent' ;
TMName : 'TMName' ;
TTIdent : 'TTIdent' ;
Umlage : 'Umlage' ;
UmlageProz : 'UmlageProz' ;
VersJahr : 'VersJahr' ;
VersMonat : 'VersMonat' ;
Von : 'Von' ;
Wae : 'Wae' ;
Wert : 'Wert' ;
ZaArt : 'ZaArt' ;
ZielWaeBez : 'ZielWaeBez' ;
Zielwaehrung : 'Zielwaehrung' ;
ZSIdent : 'ZSIdent' ;
Zuschlag : 'Zuschlag' ;
Else : . ;
