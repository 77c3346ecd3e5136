/*
 * Recognises a series of record layouts as a recursive-descent parser over a token stream. Each
 * public method checks one element: a leading ELEM_ token, then a fixed order of required,
 * optional, alternative and repeated field tokens, and then a call to compileUnit(). All methods
 * share the parser's State, Context, TokenStream and ErrorHandler. Any RecognitionException is
 * stored on the returned context, reported and recovered from, so the caller always gets a context
 * back instead of an exception. ExitRule runs in every case.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using System.Diagnostics;
using ConditionalAttribute = System.Diagnostics.ConditionalAttribute;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	/// <summary>
	/// Matches ELEM_Termin, VStartDat and VStartUhr. An end is then required, given either as
	/// VEndeDat plus VEndeUhr or as VDauer plus VDauerDim. After that come optional KalIdent,
	/// FreierPuffer and GesamtPuffer in that fixed order, any number of Isttermin tokens, and
	/// finally compileUnit().
	/// </summary>
	[RuleVersion(0)]
	public Element_TerminContext element_Termin() {
		// The new context takes the current Context as its parent and the current State as its
		// invoking state, so error reporting can trace the rule back to where it was called from.
		Element_TerminContext _localctx = new Element_TerminContext(Context, State);
		// EnterRule makes _localctx the current Context. ExitRule in the finally block undoes
		// this, which keeps the context stack balanced on both the success path and the error
		// path.
		EnterRule(_localctx, 182, RULE_element_Termin);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// Each State value is written before the step it labels, so that the error handler and
			// any exception know where in this rule's state machine the parser stood.
			State = 2356;
			Match(ELEM_Termin);
			State = 2357;
			Match(VStartDat);
			State = 2358;
			Match(VStartUhr);
			State = 2363;
			// Sync runs before each decision so the error strategy can deal with a stray token
			// before LA(1) is inspected.
			ErrorHandler.Sync(this);
			// One token of lookahead picks the alternative: VEndeDat selects the end-date pair and
			// VDauer selects the duration pair.
			switch (TokenStream.LA(1)) {
			case VEndeDat:
				{
				State = 2359;
				Match(VEndeDat);
				State = 2360;
				Match(VEndeUhr);
				}
				break;
			case VDauer:
				{
				State = 2361;
				Match(VDauer);
				State = 2362;
				Match(VDauerDim);
				}
				break;
			default:
				// Any other token means neither alternative can start. The exception goes to the
				// catch below, and the remaining tokens of this rule are not matched.
				throw new NoViableAltException(this);
			}
			State = 2366;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// These optional tokens are tested one at a time in a fixed order. If GesamtPuffer
			// arrives before FreierPuffer, for example, the FreierPuffer test fails, GesamtPuffer
			// is matched, and FreierPuffer is left unconsumed.
			if (_la==KalIdent) {
				{
				State = 2365;
				Match(KalIdent);
				}
			}

			State = 2369;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==FreierPuffer) {
				{
				State = 2368;
				Match(FreierPuffer);
				}
			}

			State = 2372;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GesamtPuffer) {
				{
				State = 2371;
				Match(GesamtPuffer);
				}
			}

			State = 2377;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The loop takes zero or more Isttermin tokens and rereads LA(1) after each one. With
			// input Isttermin Isttermin X it matches two tokens and stops on X.
			while (_la==Isttermin) {
				{
				{
				State = 2374;
				Match(Isttermin);
				}
				}
				State = 2379;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2380;
			// compileUnit is entered only after every token of this element has been accepted.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is kept on the context so callers can see that this rule failed.
			// Recover then skips tokens so parsing can continue.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs whether the rule succeeded or failed.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Matches ELEM_VBibZuord and the required BibZuord. Seven optional tokens follow, each present
	/// at most once and only in the order tested below.
	/// </summary>
	[RuleVersion(0)]
	public Element_VBibZuordContext element_VBibZuord() {
		Element_VBibZuordContext _localctx = new Element_VBibZuordContext(Context, State);
		EnterRule(_localctx, 184, RULE_element_VBibZuord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2382;
			Match(ELEM_VBibZuord);
			State = 2383;
			Match(BibZuord);
			State = 2385;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Every optional field is decided independently, so any subset can appear as long as
			// the relative order is kept. A second Menge, for instance, is not consumed here.
			if (_la==Menge) {
				{
				State = 2384;
				Match(Menge);
				}
			}

			State = 2388;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Anzahl) {
				{
				State = 2387;
				Match(Anzahl);
				}
			}

			State = 2391;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Kosten) {
				{
				State = 2390;
				Match(Kosten);
				}
			}

			State = 2394;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Wae) {
				{
				State = 2393;
				Match(Wae);
				}
			}

			State = 2397;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Wertfluss) {
				{
				State = 2396;
				Match(Wertfluss);
				}
			}

			State = 2400;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BibKGZuord) {
				{
				State = 2399;
				Match(BibKGZuord);
				}
			}

			State = 2403;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==FaelligDatum) {
				{
				State = 2402;
				Match(FaelligDatum);
				}
			}

			State = 2405;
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
	/// Matches ELEM_LVPosZuord, LVName and OZ, and then requires exactly one token that is either
	/// Menge or MengeProz.
	/// </summary>
	[RuleVersion(0)]
	public Element_LVPosZuordContext element_LVPosZuord() {
		Element_LVPosZuordContext _localctx = new Element_LVPosZuordContext(Context, State);
		EnterRule(_localctx, 186, RULE_element_LVPosZuord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2407;
			Match(ELEM_LVPosZuord);
			State = 2408;
			Match(LVName);
			State = 2409;
			Match(OZ);
			State = 2410;
			// A set match: no Sync and no branch, just a membership test on LA(1). If the token is
			// outside the set, RecoverInline decides whether to repair the input or throw. If it
			// is inside, the token is reported and consumed.
			_la = TokenStream.LA(1);
			if ( !(_la==Menge || _la==MengeProz) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			State = 2411;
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
	/// Matches ELEM_Abhaengigkeit, VIdent and AbhgTyp, followed by an optional three-token group.
	/// </summary>
	[RuleVersion(0)]
	public Element_AbhaengigkeitContext element_Abhaengigkeit() {
		Element_AbhaengigkeitContext _localctx = new Element_AbhaengigkeitContext(Context, State);
		EnterRule(_localctx, 188, RULE_element_Abhaengigkeit);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2413;
			Match(ELEM_Abhaengigkeit);
			State = 2414;
			Match(VIdent);
			State = 2415;
			Match(AbhgTyp);
			State = 2419;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Only VZA decides whether the group is entered. Once VZA is seen, VZeiteinheit and
			// VZAmax must both follow, or Match raises an error; no partial group is accepted.
			if (_la==VZA) {
				{
				State = 2416;
				Match(VZA);
				State = 2417;
				Match(VZeiteinheit);
				State = 2418;
				Match(VZAmax);
				}
			}

			State = 2421;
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
	/// Matches ELEM_Restriktion, RTyp and Datum1, then an optional Datum2. Datum2 can only follow
	/// Datum1.
	/// </summary>
	[RuleVersion(0)]
	public Element_RestriktionContext element_Restriktion() {
		Element_RestriktionContext _localctx = new Element_RestriktionContext(Context, State);
		EnterRule(_localctx, 190, RULE_element_Restriktion);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2423;
			Match(ELEM_Restriktion);
			State = 2424;
			Match(RTyp);
			State = 2425;
			Match(Datum1);
			State = 2427;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum2) {
				{
				State = 2426;
				Match(Datum2);
				}
			}

			State = 2429;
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
	/// Matches a fixed sequence with no options: ELEM_ZusatzInfo, Name, Inhalt, then compileUnit().
	/// </summary>
	[RuleVersion(0)]
	public Element_ZusatzInfoContext element_ZusatzInfo() {
		Element_ZusatzInfoContext _localctx = new Element_ZusatzInfoContext(Context, State);
		EnterRule(_localctx, 192, RULE_element_ZusatzInfo);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2431;
			Match(ELEM_ZusatzInfo);
			State = 2432;
			Match(Name);
			State = 2433;
			Match(Inhalt);
			State = 2434;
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
	/// Matches ELEM_Bestellung, DP, BestInfo, BestLieferant and BestKunde in that order, an
	/// optional BestLieferort, and then one or more BestPosition tokens.
	/// </summary>
	[RuleVersion(0)]
	public Element_BestellungContext element_Bestellung() {
		Element_BestellungContext _localctx = new Element_BestellungContext(Context, State);
		EnterRule(_localctx, 194, RULE_element_Bestellung);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2436;
			Match(ELEM_Bestellung);
			State = 2437;
			Match(DP);
			State = 2438;
			Match(BestInfo);
			State = 2439;
			Match(BestLieferant);
			State = 2440;
			Match(BestKunde);
			State = 2442;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BestLieferort) {
				{
				State = 2441;
				Match(BestLieferort);
				}
			}

			// The required first BestPosition followed by the loop means at least one position.
			// Input BestPosition BestPosition X matches once here and once in the loop, then stops
			// on X. Input with no BestPosition at all fails at this Match.
			State = 2444;
			Match(BestPosition);
			State = 2448;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==BestPosition) {
				{
				{
				State = 2445;
				Match(BestPosition);
				}
				}
				State = 2450;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2451;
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
	/// Matches ELEM_BestInfo and AnfrArt, a run of optional fields in a fixed order, the required
	/// VersArt, and then further optional fields.
	/// </summary>
	[RuleVersion(0)]
	public Element_BestInfoContext element_BestInfo() {
		Element_BestInfoContext _localctx = new Element_BestInfoContext(Context, State);
		EnterRule(_localctx, 196, RULE_element_BestInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2453;
			Match(ELEM_BestInfo);
			State = 2454;
			Match(AnfrArt);
			State = 2456;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AnfrNrKunde) {
				{
				State = 2455;
				Match(AnfrNrKunde);
				}
			}

			State = 2459;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AngebNrLief) {
				{
				State = 2458;
				Match(AngebNrLief);
				}
			}

			State = 2462;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BestNr) {
				{
				State = 2461;
				Match(BestNr);
				}
			}

			State = 2465;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ABNr) {
				{
				State = 2464;
				Match(ABNr);
				}
			}

			State = 2468;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ErDatum) {
				{
				State = 2467;
				Match(ErDatum);
				}
			}

			State = 2471;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LiefArt) {
				{
				State = 2470;
				Match(LiefArt);
				}
			}

			State = 2480;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The outer test makes the delivery-time group optional. Inside it, LiefDatum may
			// carry an optional LiefUhrzeit, while LiefWoche stands alone, so the two are mutually
			// exclusive.
			if (_la==LiefDatum || _la==LiefWoche) {
				{
				State = 2478;
				ErrorHandler.Sync(this);
				switch (TokenStream.LA(1)) {
				case LiefDatum:
					{
					State = 2473;
					Match(LiefDatum);
					State = 2475;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
					if (_la==LiefUhrzeit) {
						{
						State = 2474;
						Match(LiefUhrzeit);
						}
					}

					}
					break;
				case LiefWoche:
					{
					State = 2477;
					Match(LiefWoche);
					}
					break;
				default:
					throw new NoViableAltException(this);
				}
				}
			}

			State = 2483;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PrBindDatum) {
				{
				State = 2482;
				Match(PrBindDatum);
				}
			}

			State = 2485;
			// VersArt is the only required field after AnfrArt. Every optional field before it
			// must already have been passed, because none of them is tested again afterwards.
			Match(VersArt);
			State = 2490;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// WaeBez is tested only inside the Wae branch, so a WaeBez without a preceding Wae is
			// not consumed here.
			if (_la==Wae) {
				{
				State = 2486;
				Match(Wae);
				State = 2488;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==WaeBez) {
					{
					State = 2487;
					Match(WaeBez);
					}
				}

				}
			}

			State = 2493;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BestZusText) {
				{
				State = 2492;
				Match(BestZusText);
				}
			}

			State = 2496;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The outer test makes this slot optional. The inner set match then consumes whichever
			// of AbgabeDatum or AbgabeWoche is present, so at most one of the two is taken.
			if (_la==AbgabeDatum || _la==AbgabeWoche) {
				{
				State = 2495;
				_la = TokenStream.LA(1);
				if ( !(_la==AbgabeDatum || _la==AbgabeWoche) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				}
			}

			State = 2498;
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
	/// Matches ELEM_BestLieferant, an optional IDNr and a required Adresse. element_BestKunde and
	/// element_BestLieferort follow the same layout with their own leading token.
	/// </summary>
	[RuleVersion(0)]
	public Element_BestLieferantContext element_BestLieferant() {
		Element_BestLieferantContext _localctx = new Element_BestLieferantContext(Context, State);
		EnterRule(_localctx, 198, RULE_element_BestLieferant);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2500;
			Match(ELEM_BestLieferant);
			State = 2502;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==IDNr) {
				{
				State = 2501;
				Match(IDNr);
				}
			}

			State = 2504;
			Match(Adresse);
			State = 2505;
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
	/// The same IDNr-then-Adresse layout, led by ELEM_BestKunde.
	/// </summary>
	[RuleVersion(0)]
	public Element_BestKundeContext element_BestKunde() {
		Element_BestKundeContext _localctx = new Element_BestKundeContext(Context, State);
		EnterRule(_localctx, 200, RULE_element_BestKunde);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2507;
			Match(ELEM_BestKunde);
			State = 2509;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==IDNr) {
				{
				State = 2508;
				Match(IDNr);
				}
			}

			State = 2511;
			Match(Adresse);
			State = 2512;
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
	/// The same IDNr-then-Adresse layout, led by ELEM_BestLieferort.
	/// </summary>
	[RuleVersion(0)]
	public Element_BestLieferortContext element_BestLieferort() {
		Element_BestLieferortContext _localctx = new Element_BestLieferortContext(Context, State);
		EnterRule(_localctx, 202, RULE_element_BestLieferort);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2514;
			Match(ELEM_BestLieferort);
			State = 2516;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==IDNr) {
				{
				State = 2515;
				Match(IDNr);
				}
			}

			State = 2518;
			Match(Adresse);
			State = 2519;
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
	/// Matches ELEM_BestPosition and LfdNr, then a long fixed order of fields. Only ArtMenge, ME
	/// and ArtLangtext are required among them. A field that appears out of this order is not
	/// consumed by the later tests.
	/// </summary>
	[RuleVersion(0)]
	public Element_BestPositionContext element_BestPosition() {
		Element_BestPositionContext _localctx = new Element_BestPositionContext(Context, State);
		EnterRule(_localctx, 204, RULE_element_BestPosition);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2521;
			Match(ELEM_BestPosition);
			State = 2522;
			Match(LfdNr);
			State = 2524;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PosKennZ) {
				{
				State = 2523;
				Match(PosKennZ);
				}
			}

			State = 2529;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// OZ may repeat any number of times, including zero, and the loop stops at the first
			// token that is not OZ.
			while (_la==OZ) {
				{
				{
				State = 2526;
				Match(OZ);
				}
				}
				State = 2531;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2533;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==UnterPosNr) {
				{
				State = 2532;
				Match(UnterPosNr);
				}
			}

			State = 2536;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LiefKennZ) {
				{
				State = 2535;
				Match(LiefKennZ);
				}
			}

			State = 2539;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EAN) {
				{
				State = 2538;
				Match(EAN);
				}
			}

			State = 2542;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ArtNrID) {
				{
				State = 2541;
				Match(ArtNrID);
				}
			}

			State = 2545;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ArtNr) {
				{
				State = 2544;
				Match(ArtNr);
				}
			}

			State = 2548;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LiefArtNrID) {
				{
				State = 2547;
				Match(LiefArtNrID);
				}
			}

			State = 2551;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LiefArtNr) {
				{
				State = 2550;
				Match(LiefArtNr);
				}
			}

			State = 2553;
			// ArtMenge and ME are required as an adjacent pair. Every optional article identifier
			// before them has to appear earlier in the input.
			Match(ArtMenge);
			State = 2554;
			Match(ME);
			State = 2556;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Lagerware) {
				{
				State = 2555;
				Match(Lagerware);
				}
			}

			State = 2559;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ArtKurztext) {
				{
				State = 2558;
				Match(ArtKurztext);
				}
			}

			State = 2561;
			Match(ArtLangtext);
			State = 2563;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ArtKomm) {
				{
				State = 2562;
				Match(ArtKomm);
				}
			}

			State = 2566;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==ArtHinweis) {
				{
				State = 2565;
				Match(ArtHinweis);
				}
			}

			State = 2569;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PrBrutto) {
				{
				State = 2568;
				Match(PrBrutto);
				}
			}

			State = 2572;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PrNetto) {
				{
				State = 2571;
				Match(PrNetto);
				}
			}

			State = 2575;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PrBasis) {
				{
				State = 2574;
				Match(PrBasis);
				}
			}

			State = 2578;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==AME) {
				{
				State = 2577;
				Match(AME);
				}
			}

			State = 2581;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Unlike element_BestLieferant, Adresse is optional at this point.
			if (_la==Adresse) {
				{
				State = 2580;
				Match(Adresse);
				}
			}

			State = 2584;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VersArt) {
				{
				State = 2583;
				Match(VersArt);
				}
			}

			State = 2587;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==TerminArt) {
				{
				State = 2586;
				Match(TerminArt);
				}
			}

			State = 2596;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The delivery-time group uses the same LiefDatum-with-optional-LiefUhrzeit or
			// LiefWoche choice as in element_BestInfo, and it is optional here too.
			if (_la==LiefDatum || _la==LiefWoche) {
				{
				State = 2594;
				ErrorHandler.Sync(this);
				switch (TokenStream.LA(1)) {
				case LiefDatum:
					{
					State = 2589;
					Match(LiefDatum);
					State = 2591;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
					if (_la==LiefUhrzeit) {
						{
						State = 2590;
						Match(LiefUhrzeit);
						}
					}

					}
					break;
				case LiefWoche:
					{
					State = 2593;
					Match(LiefWoche);
					}
					break;
				default:
					throw new NoViableAltException(this);
				}
				}
			}

			// compileUnit runs after the last optional delivery field, once all of the position's
			// fields have been matched.
			State = 2598;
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
