/*
 * Checks the order and the number of child elements inside eleven GAEB element kinds (PlanInfo,
 * Kalendarium, Tagestyp, Kalender, KalPeriode, Bibliothek, BibGlied, BibGruppe, ExtDatZuord,
 * Vorgang and VorgangInfo) as rule methods of the partial parser class. Each method builds a
 * context for its rule and matches the element's opening token. It then walks the child tokens in
 * one fixed sequence: a required child is matched outright, an optional child is taken only when
 * the next token is that child, and a repeated child is taken in a loop for as long as the next
 * token matches. Every method finishes by calling compileUnit. Recognition errors are recorded on
 * the returned context rather than thrown to the caller.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	/// <summary>
	/// Accepts a PlanInfo element whose children are all optional: nine single children in a fixed
	/// order, then any number of PIdxFeld and then any number of ZusText.
	/// </summary>
	[RuleVersion(0)]
	public Element_PlanInfoContext element_PlanInfo() {
		// The new context is linked to the caller's context and to the current parser state, so
		// the result sits in the parse tree under whatever rule invoked this one.
		Element_PlanInfoContext _localctx = new Element_PlanInfoContext(Context, State);
		// Pushes this context as the current rule; the rule index identifies the rule in error
		// messages and in listener callbacks.
		EnterRule(_localctx, 160, RULE_element_PlanInfo);
		int _la;
		try {
			// The rule has a single alternative, so there is no decision to make between
			// alternatives before matching starts.
			EnterOuterAlt(_localctx, 1);
			{
			// State is set before each match so that an error raised by Match is reported and
			// recovered from at this exact point in the rule.
			State = 2076;
			Match(ELEM_PlanInfo);
			State = 2078;
			// Sync gives the error strategy a chance to check or resynchronise the token stream
			// before the optional-child decision is made.
			ErrorHandler.Sync(this);
			// Only one token of lookahead is used, so each decision depends on the very next token
			// and nothing beyond it.
			_la = TokenStream.LA(1);
			// Because each check looks only at the next token, the order of the children is fixed.
			// For example, if PBezeich arrives before PNummer, this test fails and PNummer is
			// skipped, PBezeich is then matched, and a PNummer that comes afterwards is not taken
			// by any later check in this rule.
			if (_la==PNummer) {
				{
				State = 2077;
				Match(PNummer);
				}
			}

			State = 2081;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PBezeich) {
				{
				State = 2080;
				Match(PBezeich);
				}
			}

			State = 2084;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PErsteller) {
				{
				State = 2083;
				Match(PErsteller);
				}
			}

			State = 2087;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PVerantwort) {
				{
				State = 2086;
				Match(PVerantwort);
				}
			}

			State = 2090;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PDatum) {
				{
				State = 2089;
				Match(PDatum);
				}
			}

			State = 2093;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PRevNum) {
				{
				State = 2092;
				Match(PRevNum);
				}
			}

			State = 2096;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PRevDatum) {
				{
				State = 2095;
				Match(PRevDatum);
				}
			}

			State = 2099;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PLetztAktDat) {
				{
				State = 2098;
				Match(PLetztAktDat);
				}
			}

			State = 2102;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PStatus) {
				{
				State = 2101;
				Match(PStatus);
				}
			}

			State = 2107;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Zero or more PIdxFeld: the loop rereads the lookahead after each match and stops at
			// the first token of any other kind.
			while (_la==PIdxFeld) {
				{
				{
				State = 2104;
				Match(PIdxFeld);
				}
				}
				State = 2109;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2113;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2110;
				Match(ZusText);
				}
				}
				State = 2115;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2116;
			// Runs as the last step of every rule in this class, after all of the element's own
			// children have been consumed.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is stored on the context and is not rethrown, so a caller always
			// receives a context and has to inspect it to find out whether the rule failed.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			// Recover skips tokens according to the error strategy, so that parsing can continue
			// after a malformed element.
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs on both success and failure, so the rule stack stays balanced even
			// when recovery was needed.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Kalendarium requires at least one Tagestyp and at least one Kalender. One of each is matched
	/// outright, and a loop then takes further ones: with the tokens Tagestyp Tagestyp Kalender,
	/// the first Tagestyp is matched, the loop takes the second, and the loop then exits when it
	/// sees Kalender.
	/// </summary>
	[RuleVersion(0)]
	public Element_KalendariumContext element_Kalendarium() {
		Element_KalendariumContext _localctx = new Element_KalendariumContext(Context, State);
		EnterRule(_localctx, 162, RULE_element_Kalendarium);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2118;
			Match(ELEM_Kalendarium);
			State = 2119;
			Match(Tagestyp);
			State = 2123;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Tagestyp) {
				{
				{
				State = 2120;
				Match(Tagestyp);
				}
				}
				State = 2125;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2126;
			// If no Kalender follows the Tagestyp run, this Match fails and control moves to the
			// catch block.
			Match(Kalender);
			State = 2130;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Kalender) {
				{
				{
				State = 2127;
				Match(Kalender);
				}
				}
				State = 2132;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2136;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2133;
				Match(ZusText);
				}
				}
				State = 2138;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2139;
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
	/// Tagestyp requires TTIdent and TTName in that order. These are followed by an optional TTArt,
	/// any number of Zeitspanne and any number of ZusText.
	/// </summary>
	[RuleVersion(0)]
	public Element_TagestypContext element_Tagestyp() {
		Element_TagestypContext _localctx = new Element_TagestypContext(Context, State);
		EnterRule(_localctx, 164, RULE_element_Tagestyp);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2141;
			Match(ELEM_Tagestyp);
			State = 2142;
			Match(TTIdent);
			State = 2143;
			Match(TTName);
			State = 2145;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==TTArt) {
				{
				State = 2144;
				Match(TTArt);
				}
			}

			State = 2150;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Zeitspanne) {
				{
				{
				State = 2147;
				Match(Zeitspanne);
				}
				}
				State = 2152;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2156;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2153;
				Match(ZusText);
				}
				}
				State = 2158;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2159;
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
	/// Kalender requires KalIdent, KalName and at least one KalPeriode. Ausnahmen and ZusText may
	/// follow, each zero or more times, with every Ausnahmen before any ZusText.
	/// </summary>
	[RuleVersion(0)]
	public Element_KalenderContext element_Kalender() {
		Element_KalenderContext _localctx = new Element_KalenderContext(Context, State);
		EnterRule(_localctx, 166, RULE_element_Kalender);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2161;
			Match(ELEM_Kalender);
			State = 2162;
			Match(KalIdent);
			State = 2163;
			Match(KalName);
			State = 2164;
			Match(KalPeriode);
			State = 2168;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KalPeriode) {
				{
				{
				State = 2165;
				Match(KalPeriode);
				}
				}
				State = 2170;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2174;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Ausnahmen) {
				{
				{
				State = 2171;
				Match(Ausnahmen);
				}
				}
				State = 2176;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2180;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2177;
				Match(ZusText);
				}
				}
				State = 2182;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2183;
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
	/// In KalPeriode the optional KPName sits between two required children, KPIdent and KPVon. At
	/// least one Tagesmodell must follow KPVon.
	/// </summary>
	[RuleVersion(0)]
	public Element_KalPeriodeContext element_KalPeriode() {
		Element_KalPeriodeContext _localctx = new Element_KalPeriodeContext(Context, State);
		EnterRule(_localctx, 168, RULE_element_KalPeriode);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2185;
			Match(ELEM_KalPeriode);
			State = 2186;
			Match(KPIdent);
			State = 2188;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// When KPName is absent, the next token must already be KPVon; otherwise the Match
			// below reports an error.
			if (_la==KPName) {
				{
				State = 2187;
				Match(KPName);
				}
			}

			State = 2190;
			Match(KPVon);
			State = 2191;
			Match(Tagesmodell);
			State = 2195;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Tagesmodell) {
				{
				{
				State = 2192;
				Match(Tagesmodell);
				}
				}
				State = 2197;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2201;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2198;
				Match(ZusText);
				}
				}
				State = 2203;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2204;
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
	/// Bibliothek requires Name, then allows an optional Bez and an optional Datum, then requires
	/// Art. Any number of BibGlied follows, and then exactly one BibGruppe.
	/// </summary>
	[RuleVersion(0)]
	public Element_BibliothekContext element_Bibliothek() {
		Element_BibliothekContext _localctx = new Element_BibliothekContext(Context, State);
		EnterRule(_localctx, 170, RULE_element_Bibliothek);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2206;
			Match(ELEM_Bibliothek);
			State = 2207;
			Match(Name);
			State = 2209;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 2208;
				Match(Bez);
				}
			}

			State = 2212;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 2211;
				Match(Datum);
				}
			}

			State = 2214;
			Match(Art);
			State = 2218;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==BibGlied) {
				{
				{
				State = 2215;
				Match(BibGlied);
				}
				}
				State = 2220;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2221;
			// Exactly one BibGruppe is matched here; a second BibGruppe is not consumed by this
			// rule.
			Match(BibGruppe);
			State = 2222;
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
	/// BibGlied requires LaenTeilschl and allows one optional Bez.
	/// </summary>
	[RuleVersion(0)]
	public Element_BibGliedContext element_BibGlied() {
		Element_BibGliedContext _localctx = new Element_BibGliedContext(Context, State);
		EnterRule(_localctx, 172, RULE_element_BibGlied);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2224;
			Match(ELEM_BibGlied);
			State = 2225;
			Match(LaenTeilschl);
			State = 2227;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 2226;
				Match(Bez);
				}
			}

			State = 2229;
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
	/// BibGruppe is a sequence of one or more BibGr tokens, each of which may be followed by a
	/// single BibGruppe token. For example, with BibGr BibGr BibGruppe, the first BibGr is taken
	/// without a partner, and the loop then takes the second BibGr together with its BibGruppe.
	/// </summary>
	[RuleVersion(0)]
	public Element_BibGruppeContext element_BibGruppe() {
		Element_BibGruppeContext _localctx = new Element_BibGruppeContext(Context, State);
		EnterRule(_localctx, 174, RULE_element_BibGruppe);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2231;
			Match(ELEM_BibGruppe);
			State = 2232;
			Match(BibGr);
			State = 2234;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BibGruppe) {
				{
				State = 2233;
				Match(BibGruppe);
				}
			}

			State = 2242;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Each loop pass begins only at a BibGr, so two BibGruppe tokens in a row end the loop
			// and leave the second one unconsumed.
			while (_la==BibGr) {
				{
				{
				State = 2236;
				Match(BibGr);
				State = 2238;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BibGruppe) {
					{
					State = 2237;
					Match(BibGruppe);
					}
				}

				}
				}
				State = 2244;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2245;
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
	/// ExtDatZuord requires ExtDat, then allows an optional DP and an optional LVName. Unlike the
	/// other rules here, it needs at least one ZusText.
	/// </summary>
	[RuleVersion(0)]
	public Element_ExtDatZuordContext element_ExtDatZuord() {
		Element_ExtDatZuordContext _localctx = new Element_ExtDatZuordContext(Context, State);
		EnterRule(_localctx, 176, RULE_element_ExtDatZuord);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2247;
			Match(ELEM_ExtDatZuord);
			State = 2248;
			Match(ExtDat);
			State = 2250;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DP) {
				{
				State = 2249;
				Match(DP);
				}
			}

			State = 2253;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LVName) {
				{
				State = 2252;
				Match(LVName);
				}
			}

			// This Match is what makes ZusText mandatory; the loop that follows only accepts
			// additional ZusText tokens.
			State = 2255;
			Match(ZusText);
			State = 2259;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2256;
				Match(ZusText);
				}
				}
				State = 2261;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2262;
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
	/// Vorgang requires VorgangInfo and allows an optional Termin. It then accepts six repeatable
	/// groups in a fixed order (VBibZuord, LVPosZuord, Abhaengigkeit, Restriktion, ZusatzInfo,
	/// ZusText), each of which may be empty.
	/// </summary>
	[RuleVersion(0)]
	public Element_VorgangContext element_Vorgang() {
		Element_VorgangContext _localctx = new Element_VorgangContext(Context, State);
		EnterRule(_localctx, 178, RULE_element_Vorgang);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2264;
			Match(ELEM_Vorgang);
			State = 2265;
			Match(VorgangInfo);
			State = 2267;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Termin) {
				{
				State = 2266;
				Match(Termin);
				}
			}

			State = 2272;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Once a loop has exited, its token kind is not looked for again. A VBibZuord that
			// appears after an LVPosZuord is therefore left for compileUnit.
			while (_la==VBibZuord) {
				{
				{
				State = 2269;
				Match(VBibZuord);
				}
				}
				State = 2274;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2278;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==LVPosZuord) {
				{
				{
				State = 2275;
				Match(LVPosZuord);
				}
				}
				State = 2280;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2284;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Abhaengigkeit) {
				{
				{
				State = 2281;
				Match(Abhaengigkeit);
				}
				}
				State = 2286;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2290;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Restriktion) {
				{
				{
				State = 2287;
				Match(Restriktion);
				}
				}
				State = 2292;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2296;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusatzInfo) {
				{
				{
				State = 2293;
				Match(ZusatzInfo);
				}
				}
				State = 2298;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2302;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2299;
				Match(ZusText);
				}
				}
				State = 2304;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2305;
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
	/// VorgangInfo requires VorgIdent and VTyp. It allows an optional VParentIdent before VorgIdent
	/// and an optional VTakt between VorgIdent and VTyp, followed by further optional single
	/// children, an optional quantity group, an optional choice between two tokens, and any number
	/// of ZusText.
	/// </summary>
	[RuleVersion(0)]
	public Element_VorgangInfoContext element_VorgangInfo() {
		Element_VorgangInfoContext _localctx = new Element_VorgangInfoContext(Context, State);
		EnterRule(_localctx, 180, RULE_element_VorgangInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2307;
			Match(ELEM_VorgangInfo);
			State = 2309;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VParentIdent) {
				{
				State = 2308;
				Match(VParentIdent);
				}
			}

			State = 2311;
			Match(VorgIdent);
			State = 2313;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VTakt) {
				{
				State = 2312;
				Match(VTakt);
				}
			}

			State = 2315;
			Match(VTyp);
			State = 2317;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VBez) {
				{
				State = 2316;
				Match(VBez);
				}
			}

			State = 2320;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PSPIndex) {
				{
				State = 2319;
				Match(PSPIndex);
				}
			}

			State = 2328;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// VLMName opens an all-or-nothing group. Once VLMName is present, VLMenge and VLMDim
			// must follow it directly, and only VLMAufwand within the group is optional.
			if (_la==VLMName) {
				{
				State = 2322;
				Match(VLMName);
				State = 2323;
				Match(VLMenge);
				State = 2324;
				Match(VLMDim);
				State = 2326;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==VLMAufwand) {
					{
					State = 2325;
					Match(VLMAufwand);
					}
				}

				}
			}

			State = 2331;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VErstelldat) {
				{
				State = 2330;
				Match(VErstelldat);
				}
			}

			State = 2334;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VErsteller) {
				{
				State = 2333;
				Match(VErsteller);
				}
			}

			State = 2337;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VStatus) {
				{
				State = 2336;
				Match(VStatus);
				}
			}

			State = 2340;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VStatusDat) {
				{
				State = 2339;
				Match(VStatusDat);
				}
			}

			State = 2343;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VStatusVon) {
				{
				State = 2342;
				Match(VStatusVon);
				}
			}

			State = 2346;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// FertigLMenge and FertigProz are alternatives, so at most one of them is consumed
			// here, whichever comes first.
			if (_la==FertigLMenge || _la==FertigProz) {
				{
				State = 2345;
				_la = TokenStream.LA(1);
				// The set test is repeated at the point of consumption. A token outside the set
				// goes to inline recovery, while a matching token is reported to the error
				// strategy and then consumed.
				if ( !(_la==FertigLMenge || _la==FertigProz) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
					Consume();
				}
				}
			}

			State = 2351;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2348;
				Match(ZusText);
				}
				}
				State = 2353;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			// Any token that the children above did not take, such as a second token from the
			// Fertig pair, is left in the stream for compileUnit.
			State = 2354;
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
} // namespace Dravitia.GAEB.ANTLR
