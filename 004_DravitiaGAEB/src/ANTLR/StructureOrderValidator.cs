/*
 * Checks whether a structure's child contents follow the order a grammar allows for the named
 * structure type. ValidateStructure prefixes the contents with a marker built from the structure
 * name, runs the lexer and parser over that text, and calls the one parser rule that matches the
 * name. A private error listener starts out valid and is switched off by any syntax error or
 * prediction report from the parser. The parse result itself is discarded: the listener's flag is
 * the answer.
 */
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR
{
	using System.IO;
	using Antlr4.Runtime.Sharpen;

	public static class StructureOrderValidator
	{
		/// <summary>
		/// Returns false when structureName is not one of the listed cases. Otherwise it returns
		/// the listener's verdict after the matching rule has run once over the whole prepared
		/// input. A null structureContentsString throws at ToUpper before any parsing.
		/// </summary>
		public static bool ValidateStructure(string structureContentsString, string structureName)
		{
			// Only the contents are upper-cased, not the prefix. With structureName "Kgr" and
			// contents "abc", the lexer sees "STRUCT_KgrABC". The input stream is built before the
			// name is checked, so an unknown name still pays for this setup and then returns
			// false.
			var input = new AntlrInputStream("STRUCT_" + structureName + structureContentsString.ToUpper());
			var lexer = new GAEB2000_StructureOrderValidatorLexer(input);
			var tokens = new CommonTokenStream(lexer);
			var parser = new GAEB2000_StructureOrderValidatorParser(tokens);
			// Removing the default console listeners keeps parse problems out of the output. No
			// listener is added back to the lexer, so only errors reported by the parser affect
			// the result.
			lexer.RemoveErrorListeners();
			parser.RemoveErrorListeners();
			// The listener must be attached before a rule method is called, since the parser
			// reports errors while that rule runs.
			MyErrorListener myErrorListener = new MyErrorListener();
			parser.AddErrorListener(myErrorListener);
			// Each case name maps to exactly one rule method. Most names map to a rule with the
			// same suffix, but "GeraeteKost1a" calls struct_Geraetekost1a.
			switch (structureName)
			{
			case "Kommunikation":
			{
				parser.struct_Kommunikation();
				break;
			}
			case "ExtDat":
			{
				parser.struct_ExtDat();
				break;
			}
			case "AuftrWertSchl":
			{
				parser.struct_AuftrWertSchl();
				break;
			}
			case "CPVSchl":
			{
				parser.struct_CPVSchl();
				break;
			}
			case "STLBBauKat":
			{
				parser.struct_STLBBauKat();
				break;
			}
			case "STLBBauIdent":
			{
				parser.struct_STLBBauIdent();
				break;
			}
			case "ZuschlTMenge":
			{
				parser.struct_ZuschlTMenge();
				break;
			}
			case "Sozialkosten1a":
			{
				parser.struct_Sozialkosten1a();
				break;
			}
			case "LohnNebenK1a":
			{
				parser.struct_LohnNebenK1a();
				break;
			}
			case "Sonstiges1a":
			{
				parser.struct_Sonstiges1a();
				break;
			}
			case "SumKalLohn1a":
			{
				parser.struct_SumKalLohn1a();
				break;
			}
			case "Baustelle1a":
			{
				parser.struct_Baustelle1a();
				break;
			}
			case "Pachten1a":
			{
				parser.struct_Pachten1a();
				break;
			}
			case "Gehaelter1a":
			{
				parser.struct_Gehaelter1a();
				break;
			}
			case "Sonderkosten1a":
			{
				parser.struct_Sonderkosten1a();
				break;
			}
			case "BGK1a":
			{
				parser.struct_BGK1a();
				break;
			}
			case "AGK1a":
			{
				parser.struct_AGK1a();
				break;
			}
			case "WuG1a":
			{
				parser.struct_WuG1a();
				break;
			}
			case "Gesamt1a":
			{
				parser.struct_Gesamt1a();
				break;
			}
			case "Lohnkosten1a":
			{
				parser.struct_Lohnkosten1a();
				break;
			}
			case "Stoffkosten1a":
			{
				parser.struct_Stoffkosten1a();
				break;
			}
			case "GeraeteKost1a":
			{
				parser.struct_Geraetekost1a();
				break;
			}
			case "NUKosten1a":
			{
				parser.struct_NUKosten1a();
				break;
			}
			case "EKTLohnAnt1b":
			{
				parser.struct_EKTLohnAnt1b();
				break;
			}
			case "EKTLohn1b":
			{
				parser.struct_EKTLohn1b();
				break;
			}
			case "EKTStoffe1b":
			{
				parser.struct_EKTStoffe1b();
				break;
			}
			case "EKTGeraete1b":
			{
				parser.struct_EKTGeraete1b();
				break;
			}
			case "EKTNU1b":
			{
				parser.struct_EKTNU1b();
				break;
			}
			case "EKT1b":
			{
				parser.struct_EKT1b();
				break;
			}
			case "BGKLohn1b":
			{
				parser.struct_BGKLohn1b();
				break;
			}
			case "Mittellohn1b":
			{
				parser.struct_Mittellohn1b();
				break;
			}
			case "Sozialkosten1b":
			{
				parser.struct_Sozialkosten1b();
				break;
			}
			case "LohnNebenK1b":
			{
				parser.struct_LohnNebenK1b();
				break;
			}
			case "Sonstiges1b":
			{
				parser.struct_Sonstiges1b();
				break;
			}
			case "SumKalLohn1b":
			{
				parser.struct_SumKalLohn1b();
				break;
			}
			case "StoffGK1c":
			{
				parser.struct_StoffGK1c();
				break;
			}
			case "AGK1c":
			{
				parser.struct_AGK1c();
				break;
			}
			case "WuG1c":
			{
				parser.struct_WuG1c();
				break;
			}
			case "Gesamt1c":
			{
				parser.struct_Gesamt1c();
				break;
			}
			case "Stoffkosten1c":
			{
				parser.struct_Stoffkosten1c();
				break;
			}
			case "Sonderkosten1c":
			{
				parser.struct_Sonderkosten1c();
				break;
			}
			case "NUKosten1c":
			{
				parser.struct_NUKosten1c();
				break;
			}
			case "NUKosten1d":
			{
				parser.struct_NUKosten1d();
				break;
			}
			case "AgbGesSum1d":
			{
				parser.struct_AgbGesSum1d();
				break;
			}
			case "ReAnteil":
			{
				parser.struct_ReAnteil();
				break;
			}
			case "Zahlung":
			{
				parser.struct_Zahlung();
				break;
			}
			case "MeEinheit":
			{
				parser.struct_MeEinheit();
				break;
			}
			case "Waehrung":
			{
				parser.struct_Waehrung();
				break;
			}
			case "Ktr":
			{
				parser.struct_Ktr();
				break;
			}
			case "LB":
			{
				parser.struct_LB();
				break;
			}
			case "Kgr":
			{
				parser.struct_Kgr();
				break;
			}
			case "Lkt":
			{
				parser.struct_Lkt();
				break;
			}
			case "DIN277Eintr":
			{
				parser.struct_DIN277Eintr();
				break;
			}
			case "Variable":
			{
				parser.struct_Variable();
				break;
			}
			case "PIdxFeld":
			{
				parser.struct_PIdxFeld();
				break;
			}
			case "Zeitspanne":
			{
				parser.struct_Zeitspanne();
				break;
			}
			case "Ausnahmen":
			{
				parser.struct_Ausnahmen();
				break;
			}
			case "Tagesmodell":
			{
				parser.struct_Tagesmodell();
				break;
			}
			case "BibGr":
			{
				parser.struct_BibGr();
				break;
			}
			case "Isttermin":
			{
				parser.struct_Isttermin();
				break;
			}
			case "BibZuord":
			{
				parser.struct_BibZuord();
				break;
			}
			case "BibKGZuord":
			{
				parser.struct_BibKGZuord();
				break;
			}
			// An unrecognised structure name, including null, counts as invalid without parsing
			// anything.
			default:
			{
				return false;
			}
			}
			// Any callback below that fired during the parse leaves this false.
			return myErrorListener.Valid;
		}

		/// <summary>
		/// Collects a single pass/fail flag for one parse. A new instance is created for each
		/// validation call, so a failure in one call does not carry over to the next.
		/// </summary>
		private class MyErrorListener : BaseErrorListener
		{
			/// <summary>
			/// Set to true on construction and only ever moved to false.
			/// </summary>
			internal bool Valid;

			internal MyErrorListener()
			{
				Valid = true;
			}

			/// <summary>
			/// A recognition error means the contents break the required order for this structure.
			/// </summary>
			public override void SyntaxError(System.IO.TextWriter output, IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
			{
				Valid = false;
			}

			/// <summary>
			/// The ambiguity and full-context prediction reports are treated as failures too. Input
			/// is accepted only when the parser predicted every decision without any of these
			/// reports.
			/// </summary>
			public override void ReportContextSensitivity(Parser recognizer, DFA dfa, int startIndex, int stopIndex, int prediction, ATNConfigSet configs)
			{
				Valid = false;
			}

			public override void ReportAmbiguity(Parser recognizer, DFA dfa, int startIndex, int stopIndex, bool exact, BitSet ambigAlts, ATNConfigSet configs)
			{
				Valid = false;
			}

			public override void ReportAttemptingFullContext(Parser recognizer, DFA dfa, int startIndex, int stopIndex, BitSet conflictingAlts, ATNConfigSet configs)
			{
				Valid = false;
			}
		}
	}
}
