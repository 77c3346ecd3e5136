using System;
using System.IO;
using DFA = Antlr4.Runtime.Dfa.DFA;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;

namespace Dravitia.GAEB.ANTLR {

public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	/// <summary>
	/// Writes diagnostics to the process console streams; use the three-argument overload to
	/// redirect them.
	/// </summary>
	public GAEB2000_ElementOrderValidatorParser(ITokenStream input) : this(input, Console.Out, Console.Error) { }

	public GAEB2000_ElementOrderValidatorParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
	: base(input, output, errorOutput)
	{
		// Prediction runs against _ATN with the given DFA and context caches, so every State
		// number below must name a state in that same ATN.
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	[RuleVersion(0)]
	public Element_GAEBContext element_GAEB() {
		// The new context is linked to the caller's context and records the invoking state, which
		// error reporting uses to build the rule stack.
		Element_GAEBContext _localctx = new Element_GAEBContext(Context, State);
		EnterRule(_localctx, 0, RULE_element_GAEB);
		int _la;
		try {
			// Each rule has a single alternative, so the element order below is fixed: a token out
			// of place is a syntax error, never another path.
			EnterOuterAlt(_localctx, 1);
			{
			// State is set before each match so that a mismatch is reported and recovered from at
			// the right position.
			State = 208;
			Match(ELEM_GAEB);
			State = 209;
			Match(GAEBInfo);
			State = 211;
			// Sync before an optional or repeated element lets the error strategy drop or report
			// stray tokens before the one-token lookahead decides.
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PrjInfo) {
				{
				State = 210;
				Match(PrjInfo);
				}
			}

			State = 213;
			_la = TokenStream.LA(1);
			// Exactly one of these eight tokens must follow GAEBInfo; with none of them,
			// RecoverInline either repairs the stream by one token or throws, and the catch below
			// handles it.
			if ( !(_la==Ablaufplanung || _la==Bestellung || _la==Katalog || _la==KostErm || _la==LVKatalog || _la==Raumbuch || _la==Rechnung || _la==Vergabe) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				// Only after a set member is confirmed is the match reported and the token
				// consumed, keeping recovery state in step.
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = 217;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Zero or more ZusText tokens; the loop stops at the first other token, and
			// compileUnit then sees that token.
			while (_la==ZusText) {
				{
				State = 214;
				Match(ZusText);
				// The loop-back state is set before each re-check so an error inside the loop is
				// tied to the loop, not to its entry.
				State = 219;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = 220;
			// compileUnit always runs after this rule's own elements, so whatever follows is
			// parsed by that rule.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is kept on the context and the parse goes on, so callers get a partial
			// tree and must check for errors instead of catching.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs even after recovery so the context stack stays balanced for the
			// caller.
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
			State = 222;
			Match(ELEM_GAEBInfo);
			State = 223;
			// Version, VersMon, VersJahr and Datum are all required and in this order;
			// Zeichensatz, below, is required too.
			Match(Version);
			State = 224;
			Match(VersMon);
			State = 225;
			Match(VersJahr);
			State = 226;
			Match(Datum);
			State = 228;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Uhrzeit) {
				{
				State = 227;
				Match(Uhrzeit);
				}
			}

			State = 231;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ProgSystem) {
				{
				State = 230;
				Match(ProgSystem);
				}
			}

			State = 234;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ProgName) {
				{
				State = 233;
				Match(ProgName);
				}
			}

			State = 237;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Zertifikat) {
				{
				State = 236;
				Match(Zertifikat);
				}
			}

			State = 239;
			Match(Zeichensatz);
			State = 240;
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
			State = 242;
			Match(ELEM_PrjInfo);
			State = 243;
			Match(Name);
			State = 245;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 244;
				Match(Bez);
				}
			}

			State = 248;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Beschreib) {
				{
				State = 247;
				Match(Beschreib);
				}
			}

			State = 254;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// WaeBez is accepted only right after Wae; on its own it is not matched here.
			if (_la==Wae) {
				{
				State = 250;
				Match(Wae);
				State = 252;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==WaeBez) {
					{
					State = 251;
					Match(WaeBez);
					}
				}

				}
			}

			State = 259;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Kommunikation entries must all come before any ZusText; a Kommunikation after a
			// ZusText stops the ZusText loop early.
			while (_la==Kommunikation) {
				{
				State = 256;
				Match(Kommunikation);
				State = 261;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = 265;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				State = 262;
				Match(ZusText);
				State = 267;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = 268;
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
			State = 270;
			Match(ELEM_ZusText);
			State = 271;
			_la = TokenStream.LA(1);
			// The text is either Text or TextRTF, never both; any other token goes through inline
			// recovery.
			if ( !(_la==Text || _la==TextRTF) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = 275;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// ExtDat may repeat zero or more times after the text.
			while (_la==ExtDat) {
				{
				State = 272;
				Match(ExtDat);
				State = 277;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = 278;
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
			State = 280;
			Match(ELEM_Vergabe);
			State = 281;
			// DP is required; everything from VergabeInfo up to the ZusText loop is optional but
			// has to keep this order.
			Match(DP);
			State = 283;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VergabeInfo) {
				{
				State = 282;
				Match(VergabeInfo);
				}
			}

			State = 286;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AG) {
				{
				State = 285;
				Match(AG);
				}
			}

			State = 291;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Bedarfstraeger) {
				{
				State = 288;
				Match(Bedarfstraeger);
				State = 293;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = 295;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// AN is accepted only after all Bedarfstraeger entries.
			if (_la==AN) {
				{
				State = 294;
				Match(AN);
				}
			}

			State = 301;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfOrt) {
				{
				State = 297;
				Match(AusfOrt);
				State = 299;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// BenachOrt counts only when AusfOrt came just before it.
				if (_la==BenachOrt) {
					{
					State = 298;
					Match(BenachOrt);
					}
				}

				}
			}

			State = 306;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				State = 303;
				Match(ZusText);
				State = 308;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = 309;
			// LV is required and comes after any ZusText; LohnAend and BauVertragInfo may only
			// follow it.
			Match(LV);
			State = 311;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LohnAend) {
				{
				State = 310;
				Match(LohnAend);
				}
			}

			State = 314;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BauVertragInfo) {
				{
				State = 313;
				Match(BauVertragInfo);
				}
			}

			State = 316;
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
			// Every element of this rule is optional, so a bare ELEM_VergabeInfo followed by
			// compileUnit is valid.
			State = 318;
			Match(ELEM_VergabeInfo);
			State = 320;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Art) {
				{
				State = 319;
				Match(Art);
				}
			}

			State = 323;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==SonderArt) {
				{
				State = 322;
				Match(SonderArt);
				}
			}

			State = 329;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Wae) {
				{
				State = 325;
				Match(Wae);
				State = 327;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==WaeBez) {
					{
					State = 326;
					Match(WaeBez);
					}
				}

				}
			}

			State = 332;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AngebDatum) {
				{
				State = 331;
				Match(AngebDatum);
				}
			}

			State = 338;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ErDatum) {
				{
				State = 334;
				Match(ErDatum);
				State = 336;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// ErUhrzeit is only looked for right after ErDatum.
				if (_la==ErUhrzeit) {
					{
					State = 335;
					Match(ErUhrzeit);
					}
				}

				}
			}

			State = 341;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ZusEnde) {
				{
				State = 340;
				Match(ZusEnde);
				}
			}

			State = 344;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AbgabeOrt) {
				{
				State = 343;
				Match(AbgabeOrt);
				}
			}

			State = 347;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfBeginn) {
				{
				State = 346;
				Match(AusfBeginn);
				}
			}

			State = 350;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfEnde) {
				{
				State = 349;
				Match(AusfEnde);
				}
			}

			State = 353;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrNr) {
				{
				State = 352;
				Match(AuftrNr);
				}
			}

			State = 356;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrDatum) {
				{
				State = 355;
				Match(AuftrDatum);
				}
			}

			State = 359;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AbnahmeArt) {
				{
				State = 358;
				Match(AbnahmeArt);
				}
			}

			State = 362;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AbnahmeDatum) {
				{
				State = 361;
				Match(AbnahmeDatum);
				}
			}

			State = 365;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// GwlDauer, GwlEinheit and GwlEnde are separate optional tokens; each can appear
			// without the others, but only in this order.
			if (_la==GwlDauer) {
				{
				State = 364;
				Match(GwlDauer);
				}
			}

			State = 368;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GwlEinheit) {
				{
				State = 367;
				Match(GwlEinheit);
				}
			}

			State = 371;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GwlEnde) {
				{
				State = 370;
				Match(GwlEnde);
				}
			}

			State = 374;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AusfProz) {
				{
				State = 373;
				Match(AusfProz);
				}
			}

			State = 377;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GwlProz) {
				{
				State = 376;
				Match(GwlProz);
				}
			}

			State = 382;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// NaInfo may repeat and comes before InstHaltInfo and RahmVertInfo, which may each
			// occur at most once.
			while (_la==NaInfo) {
				{
				State = 379;
				Match(NaInfo);
				State = 384;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				}
			}
			State = 386;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==InstHaltInfo) {
				{
				State = 385;
				Match(InstHaltInfo);
				}
			}

			State = 389;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==RahmVertInfo) {
				{
				State = 388;
				Match(RahmVertInfo);
				}
			}

			State = 391;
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
			State = 393;
			Match(ELEM_NaInfo);
			State = 394;
			// NachtrNr is the only required token; the six fields after it are optional and
			// ordered.
			Match(NachtrNr);
			State = 396;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NachtrPhase) {
				{
				State = 395;
				Match(NachtrPhase);
				}
			}

			State = 399;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NachtrStatus) {
				{
				State = 398;
				Match(NachtrStatus);
				}
			}

			State = 402;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NaErsteller) {
				{
				State = 401;
				Match(NaErsteller);
				}
			}

			State = 405;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NaGrund) {
				{
				State = 404;
				Match(NaGrund);
				}
			}

			State = 408;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BezugsLV) {
				{
				State = 407;
				Match(BezugsLV);
				}
			}

			State = 411;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==NaDatum) {
				{
				State = 410;
				Match(NaDatum);
				}
			}

			State = 413;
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
			State = 415;
			Match(ELEM_InstHaltInfo);
			State = 416;
			// InstHaltArt and BehandlArt are both required, in this order.
			Match(InstHaltArt);
			State = 417;
			Match(BehandlArt);
			State = 422;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrUebDat) {
				{
				State = 418;
				Match(AuftrUebDat);
				State = 420;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// AuftrUebUhr is accepted only directly after AuftrUebDat.
				if (_la==AuftrUebUhr) {
					{
					State = 419;
					Match(AuftrUebUhr);
					}
				}

				}
			}

			State = 425;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AuftrRecht) {
				{
				State = 424;
				Match(AuftrRecht);
				}
			}

			State = 428;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Terminierung) {
				{
				State = 427;
				Match(Terminierung);
				}
			}

			State = 430;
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
