/*
 * Checks whether the contents of one GAEB 2000 element follow the order that a generated ANTLR
 * grammar accepts for that element. ValidateElement builds one input string from a fixed prefix,
 * the element name and the upper-cased contents, then runs it through the generated lexer and
 * parser. It calls the parser rule that matches the element name. The default console error
 * listeners are removed and a listener is attached that clears a flag on any parser syntax error,
 * while a custom error strategy turns off recovery and resynchronisation. The result is that flag,
 * or false for names with no rule, and every call builds its own lexer, parser and listener, so
 * calls share no state.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using System;
using System.IO;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.ANTLR
{
    /// <summary>
    /// Holds no fields, so it has no state between calls, and each ValidateElement call is
    /// independent of the others.
    /// </summary>
    public static class ElementOrderValidator
    {
        /// <summary>
        /// Returns true only when the parser rule for elementName reports no syntax error.
        /// elementName is matched case-sensitively and must not be upper-cased by the caller, while
        /// elementContentsString must not be null because ToUpper is called on it. For example,
        /// elementName "Adresse" with contents "plz ort" produces the input "ELEM_AdressePLZ ORT"
        /// for the Adresse rule.
        /// </summary>
        public static bool ValidateElement(string elementContentsString, string elementName)
        {
            // Only the contents are upper-cased; the prefix and the name keep their case, and
            // nothing separates the name from the contents, so the lexer receives them directly
            // joined.
            var elementNameAndStringAsAString = "ELEM_" + elementName + elementContentsString.ToUpper();
            // The whole combined string becomes one character stream, so the lexer sees the
            // prefix, the name and the contents as a single input.
            var inputStream = new AntlrInputStream(elementNameAndStringAsAString);
            var lexer = new GAEB2000_ElementOrderValidatorLexer(inputStream);
            // Tokens are buffered from the lexer as the parser asks for them, so lexing runs
            // during the rule call below, not here.
            var commonTokenStream = new CommonTokenStream(lexer);
            var parser = new GAEB2000_ElementOrderValidatorParser(commonTokenStream);

            // Fehler (Console.WriteLine) entfernen
            lexer.RemoveErrorListeners();
            // With the default listeners gone, malformed input prints nothing. Only the parser
            // gets the custom listener below, so lexer errors do not change the result directly;
            // they matter only through the tokens the parser then receives.
            parser.RemoveErrorListeners();

            // Custom Verhalten implementieren
            var myErrorListener = new MyErrorListener();
            // The listener must be registered before the rule call, because syntax errors are
            // reported while the rule runs.
            parser.AddErrorListener(myErrorListener);
            // Errors are still passed to the listener, but the empty Sync and Recover overrides
            // mean the parser does not skip tokens to carry on after a mismatch.
            parser.ErrorHandler = new MyErrorStrategy();

            // Each case starts the parse at the rule named after the element. The returned parse
            // tree is discarded, because only the listener's flag is used.
            switch(elementName)
            {
                // A case label must equal the rule suffix exactly; a name that differs only in
                // case, such as "gaeb", falls through to the default branch.
                case "GAEB":
                    parser.element_GAEB();
                    break;
                case "GAEBInfo":
                    parser.element_GAEBInfo();
                    break;
                case "PrjInfo":
                    parser.element_PrjInfo();
                    break;
                case "ZusText":
                    parser.element_ZusText();
                    break;
                case "Vergabe":
                    parser.element_Vergabe();
                    break;
                case "VergabeInfo":
                    parser.element_VergabeInfo();
                    break;
                case "NaInfo":
                    parser.element_NaInfo();
                    break;
                case "InstHaltInfo":
                    parser.element_InstHaltInfo();
                    break;
                case "RahmVertInfo":
                    parser.element_RahmVertInfo();
                    break;
                case "AG":
                    parser.element_AG();
                    break;
                case "Adresse":
                    parser.element_Adresse();
                    break;
                case "KatZuord":
                    parser.element_KatZuord();
                    break;
                case "Bank":
                    parser.element_Bank();
                    break;
                case "Bedarfstraeger":
                    parser.element_Bedarfstraeger();
                    break;
                case "AN":
                    parser.element_AN();
                    break;
                case "BG":
                    parser.element_BG();
                    break;
                case "AusfOrt":
                    parser.element_AusfOrt();
                    break;
                case "BenachOrt":
                    parser.element_BenachOrt();
                    break;
                case "LV":
                    parser.element_LV();
                    break;
                case "LVInfo":
                    parser.element_LVInfo();
                    break;
                case "LVGlied":
                    parser.element_LVGlied();
                    break;
                case "Hinweis":
                    parser.element_Hinweis();
                    break;
                case "Beschreibung":
                    parser.element_Beschreibung();
                    break;
                case "STLBBau":
                    parser.element_STLBBau();
                    break;
                case "AusfBeschr":
                    parser.element_AusfBeschr();
                    break;
                case "LVBereich":
                    parser.element_LVBereich();
                    break;
                case "Position":
                    parser.element_Position();
                    break;
                case "Mengensplit":
                    parser.element_Mengensplit();
                    break;
                case "Aufmass":
                    parser.element_Aufmass();
                    break;
                case "UnterBeschr":
                    parser.element_UnterBeschr();
                    break;
                case "Produkt":
                    parser.element_Produkt();
                    break;
                case "Artikel":
                    parser.element_Artikel();
                    break;
                case "ZuschlPosition":
                    parser.element_ZuschlPosition();
                    break;
                case "LosGr":
                    parser.element_LosGr();
                    break;
                case "LohnAend":
                    parser.element_LohnAend();
                    break;
                case "BauVertragInfo":
                    parser.element_BauVertragInfo();
                    break;
                case "EFB_Preis1a":
                    parser.element_EFB_Preis1a();
                    break;
                case "KalkLohn1a":
                    parser.element_KalkLohn1a();
                    break;
                case "Zuschlag1a":
                    parser.element_Zuschlag1a();
                    break;
                case "Angebot1a":
                    parser.element_Angebot1a();
                    break;
                case "EFB_Preis1b":
                    parser.element_EFB_Preis1b();
                    break;
                case "Angebot1b":
                    parser.element_Angebot1b();
                    break;
                case "KalkLohn1b":
                    parser.element_KalkLohn1b();
                    break;
                case "EFB_Preis1c":
                    parser.element_EFB_Preis1c();
                    break;
                case "VLohn1c":
                    parser.element_VLohn1c();
                    break;
                case "Zuschlag1c":
                    parser.element_Zuschlag1c();
                    break;
                case "Angebot1c":
                    parser.element_Angebot1c();
                    break;
                case "EFB_Preis1d":
                    parser.element_EFB_Preis1d();
                    break;
                case "VLohn1d":
                    parser.element_VLohn1d();
                    break;
                case "Angebot1d":
                    parser.element_Angebot1d();
                    break;
                case "EFB_Preis2":
                    parser.element_EFB_Preis2();
                    break;
                case "Rechnung":
                    parser.element_Rechnung();
                    break;
                case "ReInfo":
                    parser.element_ReInfo();
                    break;
                case "LVKatalog":
                    parser.element_LVKatalog();
                    break;
                case "LVKatInfo":
                    parser.element_LVKatInfo();
                    break;
                case "Katalog":
                    parser.element_Katalog();
                    break;
                case "KatMeEinheit":
                    parser.element_KatMeEinheit();
                    break;
                case "KatWaehrung":
                    parser.element_KatWaehrung();
                    break;
                case "KatKtr":
                    parser.element_KatKtr();
                    break;
                case "KatLB":
                    parser.element_KatLB();
                    break;
                case "KatGlied":
                    parser.element_KatGlied();
                    break;
                case "LBGruppe":
                    parser.element_LBGruppe();
                    break;
                case "KatKgr":
                    parser.element_KatKgr();
                    break;
                case "KgrGruppe":
                    parser.element_KgrGruppe();
                    break;
                case "KatLkt":
                    parser.element_KatLkt();
                    break;
                case "LktGruppe":
                    parser.element_LktGruppe();
                    break;
                case "KatDIN277":
                    parser.element_KatDIN277();
                    break;
                case "DIN277Gruppe":
                    parser.element_DIN277Gruppe();
                    break;
                case "KostErm":
                    parser.element_KostErm();
                    break;
                case "KEInfo":
                    parser.element_KEInfo();
                    break;
                case "KEGlied":
                    parser.element_KEGlied();
                    break;
                case "KEBereich":
                    parser.element_KEBereich();
                    break;
                case "KEElement":
                    parser.element_KEElement();
                    break;
                case "TeilLstRef":
                    parser.element_TeilLstRef();
                    break;
                case "Raumbuch":
                    parser.element_Raumbuch();
                    break;
                case "RaumInfo":
                    parser.element_RaumInfo();
                    break;
                case "RaumGlied":
                    parser.element_RaumGlied();
                    break;
                case "Lokalitaet":
                    parser.element_Lokalitaet();
                    break;
                case "Ablaufplanung":
                    parser.element_Ablaufplanung();
                    break;
                case "PlanInfo":
                    parser.element_PlanInfo();
                    break;
                case "Kalendarium":
                    parser.element_Kalendarium();
                    break;
                case "Tagestyp":
                    parser.element_Tagestyp();
                    break;
                case "Kalender":
                    parser.element_Kalender();
                    break;
                case "KalPeriode":
                    parser.element_KalPeriode();
                    break;
                case "Bibliothek":
                    parser.element_Bibliothek();
                    break;
                case "BibGlied":
                    parser.element_BibGlied();
                    break;
                case "BibGruppe":
                    parser.element_BibGruppe();
                    break;
                case "ExtDatZuord":
                    parser.element_ExtDatZuord();
                    break;
                case "Vorgang":
                    parser.element_Vorgang();
                    break;
                case "VorgangInfo":
                    parser.element_VorgangInfo();
                    break;
                case "Termin":
                    parser.element_Termin();
                    break;
                case "VBibZuord":
                    parser.element_VBibZuord();
                    break;
                case "LVPosZuord":
                    parser.element_LVPosZuord();
                    break;
                case "Abhaengigkeit":
                    parser.element_Abhaengigkeit();
                    break;
                case "Restriktion":
                    parser.element_Restriktion();
                    break;
                case "ZusatzInfo":
                    parser.element_ZusatzInfo();
                    break;
                case "Bestellung":
                    parser.element_Bestellung();
                    break;
                case "BestInfo":
                    parser.element_BestInfo();
                    break;
                case "BestLieferant":
                    parser.element_BestLieferant();
                    break;
                case "BestKunde":
                    parser.element_BestKunde();
                    break;
                case "BestLieferort":
                    parser.element_BestLieferort();
                    break;
                case "BestPosition":
                    parser.element_BestPosition();
                    break;
                // An element name with no rule here is treated as invalid without any parsing, and
                // no listener is involved.
                default:
                    return false;
            }

            // Stays true only if the chosen rule finished without a single SyntaxError callback.
            return myErrorListener.Valid;
        }

        // Kein Recovery, Prediction
        private class MyErrorStrategy : DefaultErrorStrategy
        {
            /// <summary>
            /// Left empty, so the parser does not consume tokens to resynchronise before loops and
            /// optional parts of a rule.
            /// </summary>
            public override void Sync(Parser recognizer) { }

            /// <summary>
            /// Left empty, so after a reported error no tokens are skipped and the current rule
            /// simply returns.
            /// </summary>
            public override void Recover(Parser recognizer, RecognitionException e) { }
        }

        // Fehler erkannt
        private class MyErrorListener : BaseErrorListener
        {
            /// <summary>
            /// Starts true in the constructor and only ever changes to false, so one error is
            /// enough to make the whole validation fail.
            /// </summary>
            internal bool Valid;

            internal MyErrorListener() : base()
            {
                Valid = true;
            }

            /// <summary>
            /// The message, the position and the offending token are ignored; one error or many
            /// give the same false result.
            /// </summary>
            public override void SyntaxError(TextWriter output, IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
            {
                Valid = false;
            }
        }
    }
}
