using System;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {
	/// <summary>
	/// Cost area: EleNr and Bez are required. Then come one or more KEBereich or one or more
	/// KEElement, any number of Variable, and an optional sum block. The middle part has the same
	/// shape as the area or element list in element_KostErm.
	/// </summary>
	[RuleVersion(0)]
	public Element_KEBereichContext element_KEBereich() {
		Element_KEBereichContext _localctx = new Element_KEBereichContext(Context, State);
		EnterRule(_localctx, ArtKomm, RULE_element_KEBereich);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// Each State value must match the parser's ATN; the error strategy reads it to work
			// out which tokens were expected when it reports or recovers.
			State = 1794;
			Match(ELEM_KEBereich);
			State = 1795;
			Match(EleNr);
			State = 1796;
			Match(Bez);
			State = 1811;
			ErrorHandler.Sync(this);
			// Exactly one branch is taken. Any token other than KEBereich or KEElement throws
			// NoViableAltException. A KEElement after KEBereich ends the first loop rather than
			// switching branches, so the two are never mixed.
			switch (TokenStream.LA(1)) {
			case KEBereich:
				{
				State = 1797;
				Match(KEBereich);
				State = 1801;
				// Sync before the loop test lets the error strategy report or drop a token that
				// fits neither another iteration nor what follows the loop.
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==KEBereich) {
					{
					{
					State = 1798;
					Match(KEBereich);
					}
					}
					State = 1803;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;
			case KEElement:
				{
				State = 1804;
				Match(KEElement);
				State = 1808;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==KEElement) {
					{
					{
					State = 1805;
					Match(KEElement);
					}
					}
					State = 1810;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			State = 1816;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Variable) {
				{
				{
				State = 1813;
				Match(Variable);
				}
				}
				State = 1818;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1829;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Summe opens an optional block. Once Summe is present, USt and SummeBrutto are
			// required after it.
			if (_la==Summe) {
				{
				State = 1819;
				Match(Summe);
				State = 1825;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The detail is entered only when the next token is SummePsch, ZuschlagAbs or
				// ZuschlagProz, so USt directly after Summe skips it. SummePsch and the
				// ZuschlagAbs/ZuschlagProz plus SummeNachZu pair exclude each other.
				if (_la==SummePsch || _la==ZuschlagAbs || _la==ZuschlagProz) {
					{
					State = 1823;
					ErrorHandler.Sync(this);
					switch (TokenStream.LA(1)) {
					case SummePsch:
						{
						State = 1820;
						Match(SummePsch);
						}
						break;
					case 593:
					case 595:
						{
						State = 1821;
						_la = TokenStream.LA(1);
						// On a mismatch, RecoverInline reports the error and tries to continue
						// instead of consuming the token.
						if ( !(_la==ZuschlagAbs || _la==ZuschlagProz) ) {
						ErrorHandler.RecoverInline(this);
						}
						else {
							ErrorHandler.ReportMatch(this);
						    Consume();
						}
						State = 1822;
						Match(SummeNachZu);
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					}
				}

				State = 1827;
				Match(USt);
				State = 1828;
				Match(SummeBrutto);
				}
			}

			State = 1831;
			// compileUnit is entered only after all fixed children have matched, so their order is
			// checked before any nested content.
			compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The context is returned even after a failure, and this exception field is what marks
			// the error for the caller.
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
	/// KE element: EleNr and ME are required. KatId, STLBBau, Langtext, Kurztext, HinweisTx,
	/// Ansatz, Menge, EP, Zuschlag, GB, EPVon and EPBis may each appear at most once, in this fixed
	/// order. KatZuord and Variable may repeat in their own slots.
	/// </summary>
	[RuleVersion(0)]
	public Element_KEElementContext element_KEElement() {
		Element_KEElementContext _localctx = new Element_KEElementContext(Context, State);
		EnterRule(_localctx, ArtLangtext, RULE_element_KEElement);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1833;
			Match(ELEM_KEElement);
			State = 1834;
			Match(EleNr);
			State = 1836;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==KatId) {
				{
				State = 1835;
				Match(KatId);
				}
			}

			State = 1841;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatZuord) {
				{
				{
				State = 1838;
				Match(KatZuord);
				}
				}
				State = 1843;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1845;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==STLBBau) {
				{
				State = 1844;
				Match(STLBBau);
				}
			}

			State = 1848;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Langtext) {
				{
				State = 1847;
				Match(Langtext);
				}
			}

			State = 1851;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Kurztext) {
				{
				State = 1850;
				Match(Kurztext);
				}
			}

			State = 1854;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==HinweisTx) {
				{
				State = 1853;
				Match(HinweisTx);
				}
			}

			State = 1859;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Variable) {
				{
				{
				State = 1856;
				Match(Variable);
				}
				}
				State = 1861;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1863;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Ansatz) {
				{
				State = 1862;
				Match(Ansatz);
				}
			}

			State = 1866;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Menge) {
				{
				State = 1865;
				Match(Menge);
				}
			}

			// ME is required here, so it fails even when every optional child around it is absent
			// or in order.
			State = 1868;
			Match(ME);
			State = 1870;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EP) {
				{
				State = 1869;
				Match(EP);
				}
			}

			State = 1873;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Zuschlag) {
				{
				State = 1872;
				Match(Zuschlag);
				}
			}

			State = 1876;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==GB) {
				{
				State = 1875;
				Match(GB);
				}
			}

			State = 1879;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EPVon) {
				{
				State = 1878;
				Match(EPVon);
				}
			}

			State = 1882;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EPBis) {
				{
				State = 1881;
				Match(EPBis);
				}
			}

			State = 1887;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// helper_KEElement repeats while the next token can start one of its forms. Every form
			// requires at least one token, so each pass of this loop advances.
			while (_la==KEElement || _la==TeilLstRef || _la==Titel) {
				{
				{
				State = 1884;
				helper_KEElement();
				}
				}
				State = 1889;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1890;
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
	/// Three overlapping forms, each followed by KEElement tokens. Form 1 is Titel with an optional
	/// TeilLstRef. Form 2 is an optional Titel with a required TeilLstRef. Form 3 is an optional
	/// Titel and TeilLstRef with at least one KEElement.
	/// </summary>
	[RuleVersion(0)]
	public Helper_KEElementContext helper_KEElement() {
		Helper_KEElementContext _localctx = new Helper_KEElementContext(Context, State);
		EnterRule(_localctx, ArtNr, RULE_helper_KEElement);
		int _la;
		try {
			int _alt;
			State = 1923;
			ErrorHandler.Sync(this);
			// Titel and TeilLstRef can each start more than one form, so one token of lookahead
			// cannot choose; AdaptivePredict looks further ahead.
			switch ( Interpreter.AdaptivePredict(TokenStream,LB,Context) ) {
			case 1:
				EnterOuterAlt(_localctx, 1);
				{
				State = 1892;
				Match(Titel);
				State = 1894;
				ErrorHandler.Sync(this);
				switch ( Interpreter.AdaptivePredict(TokenStream,Laenge,Context) ) {
				case 1:
					{
					State = 1893;
					Match(TeilLstRef);
					}
					break;
				}
				State = 1899;
				ErrorHandler.Sync(this);
				// A KEElement here could also start the caller's next helper_KEElement, so
				// prediction decides whether it belongs to this group. The loop ends on
				// alternative 2 or INVALID_ALT_NUMBER, so a failed prediction ends it instead of
				// throwing.
				_alt = Interpreter.AdaptivePredict(TokenStream,LaenTeilschl,Context);
				while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER ) {
					if ( _alt==1 ) {
						{
						{
						State = 1896;
						Match(KEElement);
						}
						} 
					}
					State = 1901;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,LaenTeilschl,Context);
				}
				}
				break;
			case 2:
				EnterOuterAlt(_localctx, 2);
				{
				State = 1903;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Titel) {
					{
					State = 1902;
					Match(Titel);
					}
				}

				State = 1905;
				Match(TeilLstRef);
				State = 1909;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream,LandBez,Context);
				while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER ) {
					if ( _alt==1 ) {
						{
						{
						State = 1906;
						Match(KEElement);
						}
						} 
					}
					State = 1911;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,LandBez,Context);
				}
				}
				break;
			case 3:
				EnterOuterAlt(_localctx, 3);
				{
				State = 1913;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Titel) {
					{
					State = 1912;
					Match(Titel);
					}
				}

				State = 1916;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==TeilLstRef) {
					{
					State = 1915;
					Match(TeilLstRef);
					}
				}

				State = 1919; 
				ErrorHandler.Sync(this);
				// _alt starts at 1 so the body runs once, which makes at least one KEElement
				// required in this form.
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 1918;
						Match(KEElement);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 1921; 
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,LangtextTB,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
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
	/// Partial list reference: KatZuord comes first, then optional Alternativ and Bedarf, then
	/// further KatZuord, then optional RelAbs and Ansatz, and finally a required Menge. Example:
	/// KatZuord, Bedarf, KatZuord, Menge is accepted. KatZuord, KatZuord, Bedarf is not: the repeat
	/// loop takes the second KatZuord, and Menge then fails on Bedarf.
	/// </summary>
	[RuleVersion(0)]
	public Element_TeilLstRefContext element_TeilLstRef() {
		Element_TeilLstRefContext _localctx = new Element_TeilLstRefContext(Context, State);
		EnterRule(_localctx, ArtNU, RULE_element_TeilLstRef);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1925;
			Match(ELEM_TeilLstRef);
			State = 1926;
			Match(KatZuord);
			State = 1928;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Alternativ) {
				{
				State = 1927;
				Match(Alternativ);
				}
			}

			State = 1931;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bedarf) {
				{
				State = 1930;
				Match(Bedarf);
				}
			}

			State = 1936;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatZuord) {
				{
				{
				State = 1933;
				Match(KatZuord);
				}
				}
				State = 1938;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1940;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==RelAbs) {
				{
				State = 1939;
				Match(RelAbs);
				}
			}

			State = 1943;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Ansatz) {
				{
				State = 1942;
				Match(Ansatz);
				}
			}

			State = 1945;
			Match(Menge);
			State = 1946;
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
	/// Room book: DP, RaumInfo and one or more Lokalitaet, in that order.
	/// </summary>
	[RuleVersion(0)]
	public Element_RaumbuchContext element_Raumbuch() {
		Element_RaumbuchContext _localctx = new Element_RaumbuchContext(Context, State);
		EnterRule(_localctx, AufAbGebot, RULE_element_Raumbuch);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1948;
			Match(ELEM_Raumbuch);
			State = 1949;
			Match(DP);
			State = 1950;
			Match(RaumInfo);
			State = 1951;
			Match(Lokalitaet);
			State = 1955;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Lokalitaet) {
				{
				{
				State = 1952;
				Match(Lokalitaet);
				}
				}
				State = 1957;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1958;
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
	/// Room info: Name is required and Bez and Datum are optional. WaeBez is accepted only directly
	/// after Wae. One or more RaumGlied close the element.
	/// </summary>
	[RuleVersion(0)]
	public Element_RaumInfoContext element_RaumInfo() {
		Element_RaumInfoContext _localctx = new Element_RaumInfoContext(Context, State);
		EnterRule(_localctx, AufmassInfo, RULE_element_RaumInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1960;
			Match(ELEM_RaumInfo);
			State = 1961;
			Match(Name);
			State = 1963;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1962;
				Match(Bez);
				}
			}

			State = 1966;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1965;
				Match(Datum);
				}
			}

			State = 1972;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Wae) {
				{
				State = 1968;
				Match(Wae);
				State = 1970;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==WaeBez) {
					{
					State = 1969;
					Match(WaeBez);
					}
				}

				}
			}

			State = 1974;
			Match(RaumGlied);
			State = 1978;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==RaumGlied) {
				{
				{
				State = 1975;
				Match(RaumGlied);
				}
				}
				State = 1980;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1981;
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
	/// Room member: LaenTeilschl is required, Bez is optional and Art is required last, the same
	/// order as element_KatGlied.
	/// </summary>
	[RuleVersion(0)]
	public Element_RaumGliedContext element_RaumGlied() {
		Element_RaumGliedContext _localctx = new Element_RaumGliedContext(Context, State);
		EnterRule(_localctx, AuftrGesWert, RULE_element_RaumGlied);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1983;
			Match(ELEM_RaumGlied);
			State = 1984;
			Match(LaenTeilschl);
			State = 1986;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1985;
				Match(Bez);
				}
			}

			State = 1988;
			Match(Art);
			State = 1989;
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
	/// Locality: Teilschl and GliedNiv are required. Bez, EtagNr, RaumKennz and RaumKoord may each
	/// appear at most once. After them come KatZuord, Variable, KEElement, TeilLstRef and ZusText,
	/// each any number of times but in contiguous groups in that order. A KEElement after a
	/// TeilLstRef is not taken by these loops.
	/// </summary>
	[RuleVersion(0)]
	public Element_LokalitaetContext element_Lokalitaet() {
		Element_LokalitaetContext _localctx = new Element_LokalitaetContext(Context, State);
		EnterRule(_localctx, AuftrMinWert, RULE_element_Lokalitaet);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1991;
			Match(ELEM_Lokalitaet);
			State = 1992;
			Match(Teilschl);
			State = 1993;
			Match(GliedNiv);
			State = 1995;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1994;
				Match(Bez);
				}
			}

			State = 1998;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==EtagNr) {
				{
				State = 1997;
				Match(EtagNr);
				}
			}

			State = 2001;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==RaumKennz) {
				{
				State = 2000;
				Match(RaumKennz);
				}
			}

			State = 2004;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==RaumKoord) {
				{
				State = 2003;
				Match(RaumKoord);
				}
			}

			State = 2009;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatZuord) {
				{
				{
				State = 2006;
				Match(KatZuord);
				}
				}
				State = 2011;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2015;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Variable) {
				{
				{
				State = 2012;
				Match(Variable);
				}
				}
				State = 2017;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2021;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KEElement) {
				{
				{
				State = 2018;
				Match(KEElement);
				}
				}
				State = 2023;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2027;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==TeilLstRef) {
				{
				{
				State = 2024;
				Match(TeilLstRef);
				}
				}
				State = 2029;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2033;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2030;
				Match(ZusText);
				}
				}
				State = 2035;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2036;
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
	/// Schedule: DP is required and PlanInfo is optional. Then come any number of Kalendarium,
	/// Bibliothek and ExtDatZuord in that order, one or more Vorgang, and any number of ZusText.
	/// </summary>
	[RuleVersion(0)]
	public Element_AblaufplanungContext element_Ablaufplanung() {
		Element_AblaufplanungContext _localctx = new Element_AblaufplanungContext(Context, State);
		EnterRule(_localctx, AuftrNr, RULE_element_Ablaufplanung);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 2038;
			Match(ELEM_Ablaufplanung);
			State = 2039;
			Match(DP);
			State = 2041;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PlanInfo) {
				{
				State = 2040;
				Match(PlanInfo);
				}
			}

			State = 2046;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Kalendarium) {
				{
				{
				State = 2043;
				Match(Kalendarium);
				}
				}
				State = 2048;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2052;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Bibliothek) {
				{
				{
				State = 2049;
				Match(Bibliothek);
				}
				}
				State = 2054;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2058;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ExtDatZuord) {
				{
				{
				State = 2055;
				Match(ExtDatZuord);
				}
				}
				State = 2060;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2061;
			// The first Vorgang is required, so a schedule without any Vorgang fails here.
			Match(Vorgang);
			State = 2065;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Vorgang) {
				{
				{
				State = 2062;
				Match(Vorgang);
				}
				}
				State = 2067;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2071;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ZusText) {
				{
				{
				State = 2068;
				Match(ZusText);
				}
				}
				State = 2073;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 2074;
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
