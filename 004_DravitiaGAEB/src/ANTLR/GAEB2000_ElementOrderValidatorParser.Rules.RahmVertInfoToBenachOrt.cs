/*
 * Checks that GAEB 2000 elements, arriving as tokens, keep a fixed child order, with one parse
 * method per element. Each method creates a context for its rule and enters it. It then matches
 * the element's opening token, required children through Match, and optional or repeated children
 * chosen by peeking at the next token with TokenStream.LA(1). The State assignments record the
 * parse position that error reporting and recovery rely on. After its own children, each method
 * calls compileUnit. A RecognitionException is stored on the context, reported and recovered from,
 * and ExitRule runs in every case before the context is returned.
 */
using Antlr4.Runtime;

namespace Dravitia.GAEB.ANTLR
{
    partial class GAEB2000_ElementOrderValidatorParser
    {
		/// <summary>
		/// Expects ELEM_RahmVertInfo, an optional AufAbGebot, then RahmVertrBez and RahmVertrBeg,
		/// both required. Next comes at most one of RahmVertrDau or RahmVertrEnd, then six further
		/// optional tokens in the order shown. An optional token is taken only if it is the very
		/// next token, so one placed out of order is not consumed at its slot.
		/// </summary>
		[RuleVersion(0)]
		public Element_RahmVertInfoContext element_RahmVertInfo() {
			Element_RahmVertInfoContext _localctx = new Element_RahmVertInfoContext(Context, State);
			// EnterRule pushes this context as the current rule; the ExitRule in the finally block
			// pops it again, so the rule stack stays balanced.
			EnterRule(_localctx, 16, RULE_element_RahmVertInfo);
			// _la holds the one-token lookahead that every optional decision below reads.
			int _la;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 432; Match(ELEM_RahmVertInfo);
				State = 434;
				// Sync lets the error strategy resynchronize before the decision. The lookahead is
				// read after it, so it reflects any token Sync removed.
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AufAbGebot) {
					{
					State = 433; Match(AufAbGebot);
					}
				}

				State = 436; Match(RahmVertrBez);
				State = 437; Match(RahmVertrBeg);
				State = 439;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// Duration and end date are alternatives: whichever is next is consumed, and only
				// once. For input RahmVertrDau RahmVertrEnd, RahmVertrDau is taken here and
				// RahmVertrEnd is not matched at this point.
				if (_la==RahmVertrDau || _la==RahmVertrEnd) {
					{
					State = 438;
					_la = TokenStream.LA(1);
					if ( !(_la==RahmVertrDau || _la==RahmVertrEnd) ) {
						ErrorHandler.RecoverInline(this);
					}
					else {
						// ReportMatch tells the error strategy that a token matched, which ends
						// any recovery mode, because the token is consumed directly instead of
						// through Match.
						ErrorHandler.ReportMatch(this);
						Consume();
					}
					}
				}

				State = 442;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==RahmVertrDat) {
					{
					State = 441; Match(RahmVertrDat);
					}
				}

				State = 445;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==RahmVertrVers) {
					{
					State = 444; Match(RahmVertrVers);
					}
				}

				State = 448;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AuftrGesWert) {
					{
					State = 447; Match(AuftrGesWert);
					}
				}

				State = 451;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AuftrMinWert) {
					{
					State = 450; Match(AuftrMinWert);
					}
				}

				State = 454;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AuftrMinZuschl) {
					{
					State = 453; Match(AuftrMinZuschl);
					}
				}

				State = 457;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AuftrMaxWert) {
					{
					State = 456; Match(AuftrMaxWert);
					}
				}

				State = 460;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AuftrWertSchl) {
					{
					State = 459; Match(AuftrWertSchl);
					}
				}

				// compileUnit starts at the first token that none of the checks above accepted.
				State = 462;
				compileUnit();
				}
			}
			catch (RecognitionException re) {
				// The exception is kept on the context so callers can see that this element
				// failed. Recover then skips tokens so parsing can go on, and the partly filled
				// context is still returned.
				_localctx.exception = re;
				ErrorHandler.ReportError(this, re);
				ErrorHandler.Recover(this, re);
			}
			finally {
				// Runs on success and on error alike, restoring the parent context.
				ExitRule();
			}
			return _localctx;
		}

		/// <summary>
		/// Requires ELEM_AG then Adresse, and takes DVNr, VergNr and DebitorNr only in that order.
		/// Example: ELEM_AG Adresse ArtStaat ZusText ZusText. The three number checks see ArtStaat
		/// and skip, ArtStaat matches, and the NameStaat check sees ZusText and skips. The loop
		/// then consumes both ZusText before compileUnit.
		/// </summary>
		[RuleVersion(0)]
		public Element_AGContext element_AG() {
			Element_AGContext _localctx = new Element_AGContext(Context, State);
			EnterRule(_localctx, 18, RULE_element_AG);
			int _la;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 464; Match(ELEM_AG);
				State = 465; Match(Adresse);
				State = 467;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==DVNr) {
					{
					State = 466; Match(DVNr);
					}
				}

				State = 470;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==VergNr) {
					{
					State = 469; Match(VergNr);
					}
				}

				State = 473;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==DebitorNr) {
					{
					State = 472; Match(DebitorNr);
					}
				}

				State = 479;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// NameStaat is checked only inside the ArtStaat branch, so a NameStaat without an
				// ArtStaat before it is not consumed here.
				if (_la==ArtStaat) {
					{
					State = 475; Match(ArtStaat);
					State = 477;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
					if (_la==NameStaat) {
						{
						State = 476; Match(NameStaat);
						}
					}

					}
				}

				State = 484;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// Consumes any number of ZusText, including none; the lookahead is refreshed after
				// each one, so the loop stops at the first other token.
				while (_la==ZusText) {
					{
					{
					State = 481; Match(ZusText);
					}
					}
					State = 486;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 487;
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
		/// Name1 and PLZ are required; everything else is optional and order-bound. Example:
		/// ELEM_Adresse Name1 Strasse PLZ skips Name2 to Name4, matches Strasse, then PLZ. If Ort
		/// came before PLZ, Match(PLZ) would see Ort and error handling would take over.
		/// </summary>
		[RuleVersion(0)]
		public Element_AdresseContext element_Adresse() {
			Element_AdresseContext _localctx = new Element_AdresseContext(Context, State);
			EnterRule(_localctx, 20, RULE_element_Adresse);
			int _la;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 489; Match(ELEM_Adresse);
				State = 490; Match(Name1);
				State = 492;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Name2) {
					{
					State = 491; Match(Name2);
					}
				}

				State = 495;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Name3) {
					{
					State = 494; Match(Name3);
					}
				}

				State = 498;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Name4) {
					{
					State = 497; Match(Name4);
					}
				}

				State = 501;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Strasse) {
					{
					State = 500; Match(Strasse);
					}
				}

				// A mismatch goes to the error strategy, which may repair it inline or throw into
				// the catch below.
				State = 503; Match(PLZ);
				State = 505;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Ort) {
					{
					State = 504; Match(Ort);
					}
				}

				State = 508;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==LandBez) {
					{
					State = 507; Match(LandBez);
					}
				}

				State = 516;
				ErrorHandler.Sync(this);
				// ILN and KatZuord exclude each other: one ILN, a run of KatZuord, or neither.
				// With any other next token the default branch consumes nothing.
				switch (TokenStream.LA(1)) {
				case ILN:
					{
					State = 510; Match(ILN);
					}
					break;
				case KatZuord:
					{
					State = 512;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
					// This branch is entered only when KatZuord is next, so the first pass always
					// matches and the run holds at least one KatZuord; it continues while more
					// follow.
					do {
						{
						{
						State = 511; Match(KatZuord);
						}
						}
						State = 514;
						ErrorHandler.Sync(this);
						_la = TokenStream.LA(1);
					} while ( _la==KatZuord );
					}
					break;
				default:
					break;
				}
				State = 519;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AnsprPartner) {
					{
					State = 518; Match(AnsprPartner);
					}
				}

				State = 522;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Telefon) {
					{
					State = 521; Match(Telefon);
					}
				}

				State = 525;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Fax) {
					{
					State = 524; Match(Fax);
					}
				}

				State = 528;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Email) {
					{
					State = 527; Match(Email);
					}
				}

				State = 531;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==UStIdent) {
					{
					State = 530; Match(UStIdent);
					}
				}

				State = 536;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// Any number of Bank tokens, including none, close the address before compileUnit.
				while (_la==Bank) {
					{
					{
					State = 533; Match(Bank);
					}
					}
					State = 538;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 539;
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
		/// A fixed sequence of four children with no lookahead. A missing or swapped child
		/// therefore goes straight to Match's error handling.
		/// </summary>
		[RuleVersion(0)]
		public Element_KatZuordContext element_KatZuord() {
			Element_KatZuordContext _localctx = new Element_KatZuordContext(Context, State);
			EnterRule(_localctx, 22, RULE_element_KatZuord);
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 541; Match(ELEM_KatZuord);
				State = 542; Match(ExtDat);
				State = 543; Match(KatNam);
				State = 544; Match(KatBez);
				State = 545; Match(KatSchl);
				State = 546;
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
		/// Bez, BLZ and KontoNr are all required, in this order, with nothing optional.
		/// </summary>
		[RuleVersion(0)]
		public Element_BankContext element_Bank() {
			Element_BankContext _localctx = new Element_BankContext(Context, State);
			EnterRule(_localctx, 24, RULE_element_Bank);
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 548; Match(ELEM_Bank);
				State = 549; Match(Bez);
				State = 550; Match(BLZ);
				State = 551; Match(KontoNr);
				State = 552;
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
		/// Adresse is required, then an optional BedarfTrIdNr and BedarfTrName in that order, then
		/// any number of ZusText.
		/// </summary>
		[RuleVersion(0)]
		public Element_BedarfstraegerContext element_Bedarfstraeger() {
			Element_BedarfstraegerContext _localctx = new Element_BedarfstraegerContext(Context, State);
			EnterRule(_localctx, 26, RULE_element_Bedarfstraeger);
			int _la;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 554; Match(ELEM_Bedarfstraeger);
				State = 555; Match(Adresse);
				State = 557;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BedarfTrIdNr) {
					{
					State = 556; Match(BedarfTrIdNr);
					}
				}

				State = 560;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BedarfTrName) {
					{
					State = 559; Match(BedarfTrName);
					}
				}

				// Same ZusText loop as in element_AG; zero occurrences fall straight through to
				// compileUnit.
				State = 565;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==ZusText) {
					{
					{
					State = 562; Match(ZusText);
					}
					}
					State = 567;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 568;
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
		/// Same start as element_AG, but takes KreditorNr and BieterNr where element_AG takes
		/// DebitorNr. ArtBranche, ArtBevBew, ArtNU and BG follow as optional tokens after the
		/// ArtStaat/NameStaat pair.
		/// </summary>
		[RuleVersion(0)]
		public Element_ANContext element_AN() {
			Element_ANContext _localctx = new Element_ANContext(Context, State);
			EnterRule(_localctx, 28, RULE_element_AN);
			int _la;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 570; Match(ELEM_AN);
				State = 571; Match(Adresse);
				State = 573;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==DVNr) {
					{
					State = 572; Match(DVNr);
					}
				}

				State = 576;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==VergNr) {
					{
					State = 575; Match(VergNr);
					}
				}

				State = 579;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==KreditorNr) {
					{
					State = 578; Match(KreditorNr);
					}
				}

				State = 582;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BieterNr) {
					{
					State = 581; Match(BieterNr);
					}
				}

				State = 588;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// As in element_AG, NameStaat is accepted only right after ArtStaat.
				if (_la==ArtStaat) {
					{
					State = 584; Match(ArtStaat);
					State = 586;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
					if (_la==NameStaat) {
						{
						State = 585; Match(NameStaat);
						}
					}

					}
				}

				State = 591;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==ArtBranche) {
					{
					State = 590; Match(ArtBranche);
					}
				}

				State = 594;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==ArtBevBew) {
					{
					State = 593; Match(ArtBevBew);
					}
				}

				State = 597;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==ArtNU) {
					{
					State = 596; Match(ArtNU);
					}
				}

				State = 600;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// BG here is a single optional token inside this element; its own structure is
				// checked by element_BG.
				if (_la==BG) {
					{
					State = 599; Match(BG);
					}
				}

				State = 605;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==ZusText) {
					{
					{
					State = 602; Match(ZusText);
					}
					}
					State = 607;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 608;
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
		/// BGBez, BGDatum and BGNr are all required in this order.
		/// </summary>
		[RuleVersion(0)]
		public Element_BGContext element_BG() {
			Element_BGContext _localctx = new Element_BGContext(Context, State);
			EnterRule(_localctx, 30, RULE_element_BG);
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 610; Match(ELEM_BG);
				State = 611; Match(BGBez);
				State = 612; Match(BGDatum);
				State = 613; Match(BGNr);
				State = 614;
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
		/// Same shape as element_Bedarfstraeger: required Adresse, optional AusfOrtIdNr then
		/// AusfOrtName, then a ZusText run.
		/// </summary>
		[RuleVersion(0)]
		public Element_AusfOrtContext element_AusfOrt() {
			Element_AusfOrtContext _localctx = new Element_AusfOrtContext(Context, State);
			EnterRule(_localctx, 32, RULE_element_AusfOrt);
			int _la;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 616; Match(ELEM_AusfOrt);
				State = 617; Match(Adresse);
				State = 619;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AusfOrtIdNr) {
					{
					State = 618; Match(AusfOrtIdNr);
					}
				}

				State = 622;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==AusfOrtName) {
					{
					State = 621; Match(AusfOrtName);
					}
				}

				State = 627;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==ZusText) {
					{
					{
					State = 624; Match(ZusText);
					}
					}
					State = 629;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 630;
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
		/// Same shape as element_AusfOrt, with BenachOrtIdNr and BenachOrtName as the optional
		/// pair.
		/// </summary>
		[RuleVersion(0)]
		public Element_BenachOrtContext element_BenachOrt() {
			Element_BenachOrtContext _localctx = new Element_BenachOrtContext(Context, State);
			EnterRule(_localctx, 34, RULE_element_BenachOrt);
			int _la;
			try {
				EnterOuterAlt(_localctx, 1);
				{
				State = 632; Match(ELEM_BenachOrt);
				State = 633; Match(Adresse);
				State = 635;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BenachOrtIdNr) {
					{
					State = 634; Match(BenachOrtIdNr);
					}
				}

				State = 638;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BenachOrtName) {
					{
					State = 637; Match(BenachOrtName);
					}
				}

				State = 643;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// Stops at the first token other than ZusText, which compileUnit then receives.
				while (_la==ZusText) {
					{
					{
					State = 640; Match(ZusText);
					}
					}
					State = 645;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 646;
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
