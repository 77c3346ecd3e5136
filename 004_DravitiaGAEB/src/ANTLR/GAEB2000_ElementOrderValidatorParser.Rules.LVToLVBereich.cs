/*
 * Parser rules that check the order of child tokens inside several element kinds. Each method
 * matches a leading ELEM_ token. It then matches a fixed sequence of required, optional and
 * repeated child tokens and ends by calling compileUnit. The methods share the parser's state:
 * State is set before each match, TokenStream.LA(1) gives the one-token lookahead that decides
 * every optional or repeated part, and ErrorHandler.Sync realigns the stream before each decision.
 * A RecognitionException is stored on the returned context, reported and recovered from, and
 * ExitRule runs in finally.
 */
#pragma warning disable 0162
#pragma warning disable 1591
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR {
public partial class GAEB2000_ElementOrderValidatorParser : Parser {

	/// <summary>
	/// Matches ELEM_LV and LVInfo, then a body of either sections or positions, then zero or more
	/// LosGr, then compileUnit.
	/// </summary>
	[RuleVersion(0)]
	public Element_LVContext element_LV() {
		// The new context is linked to the caller's context and invoking state, so the returned
		// node sits under its parent in the tree.
		Element_LVContext _localctx = new Element_LVContext(Context, State);
		EnterRule(_localctx, 36, RULE_element_LV);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 648; Match(ELEM_LV);
			State = 649; Match(LVInfo);
			State = 664;
			ErrorHandler.Sync(this);
			// Adaptive prediction picks the body shape. Alternative 1 allows AusfBeschr, Hinweis
			// and LVBereich. Alternative 2 allows AusfBeschr, Hinweis, Position and
			// ZuschlPosition. Both start with AusfBeschr or Hinweis, so the choice may need to
			// look past the first token. For example, Hinweis AusfBeschr Position can only fit
			// alternative 2.
			switch ( Interpreter.AdaptivePredict(TokenStream, 106, Context) ) {
			case 1:
				{
				State = 650;
				_la = TokenStream.LA(1);
				// This first token of the set is required, which makes the body one or more tokens
				// long. A token outside the set goes to RecoverInline rather than being consumed.
				if ( !(_la==AusfBeschr || _la==Hinweis || _la==LVBereich) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				State = 654;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The loop adds zero or more tokens from the same set. Because of this,
				// alternative 1 never mixes in Position and alternative 2 never mixes in
				// LVBereich.
				while (_la==AusfBeschr || _la==Hinweis || _la==LVBereich) {
					{
					{
					State = 651;
					_la = TokenStream.LA(1);
					if ( !(_la==AusfBeschr || _la==Hinweis || _la==LVBereich) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					}
					}
					State = 656;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;

			case 2:
				{
				State = 657;
				_la = TokenStream.LA(1);
				// The first token of alternative 2 is required, and the loop below adds more.
				// Tokens from alternative 1's set are excluded here.
				if ( !(_la==AusfBeschr || _la==Hinweis || _la==Position || _la==ZuschlPosition) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				State = 661;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==AusfBeschr || _la==Hinweis || _la==Position || _la==ZuschlPosition) {
					{
					{
					State = 658;
					_la = TokenStream.LA(1);
					if ( !(_la==AusfBeschr || _la==Hinweis || _la==Position || _la==ZuschlPosition) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					}
					}
					State = 663;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;
			}
			State = 669;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Any number of LosGr elements, including none, follow the body.
			while (_la==LosGr) {
				{
				{
				State = 666; Match(LosGr);
				}
				}
				State = 671;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 672; compileUnit();
			}
		}
		catch (RecognitionException re) {
			// The exception is kept on the context so callers can see that this node failed.
			// Recover then resynchronises the token stream so parsing can continue.
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// Because ExitRule sits in finally, the rule is left even after an error, which keeps
			// the context stack balanced.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Matches ELEM_LVInfo, required Name and Bez, then optional or repeated parts in a fixed
	/// order. KurzLang is the only required token after Bez.
	/// </summary>
	[RuleVersion(0)]
	public Element_LVInfoContext element_LVInfo() {
		Element_LVInfoContext _localctx = new Element_LVInfoContext(Context, State);
		EnterRule(_localctx, 38, RULE_element_LVInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 674; Match(ELEM_LVInfo);
			State = 675; Match(Name);
			State = 676; Match(Bez);
			State = 680;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Zero or more CPVSchl must come before the optional Datum. A CPVSchl appearing after
			// Datum is not taken by this loop.
			while (_la==CPVSchl) {
				{
				{
				State = 677; Match(CPVSchl);
				}
				}
				State = 682;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 684;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 683; Match(Datum);
				}
			}

			State = 686; Match(KurzLang);
			State = 690;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==LVGlied) {
				{
				{
				State = 687; Match(LVGlied);
				}
				}
				State = 692;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 700;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// BezEPAnteil1 and BezEPAnteil6 are looked for only after AnzEPAnteile has matched,
			// and in that order. Without AnzEPAnteile, a BezEPAnteil token is left for the
			// following matches to reject.
			if (_la==AnzEPAnteile) {
				{
				State = 693; Match(AnzEPAnteile);
				State = 695;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BezEPAnteil1) {
					{
					State = 694; Match(BezEPAnteil1);
					}
				}

				State = 698;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==BezEPAnteil6) {
					{
					State = 697; Match(BezEPAnteil6);
					}
				}

				}
			}

			State = 703;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==BezZeit) {
				{
				State = 702; Match(BezZeit);
				}
			}

			State = 708;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatZuord) {
				{
				{
				State = 705; Match(KatZuord);
				}
				}
				State = 710;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 719;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The Summe group is all-or-nothing. Once Summe is seen, USt and SummeBrutto become
			// required, with an optional discount or lump-sum part in between.
			if (_la==Summe) {
				{
				State = 711; Match(Summe);
				State = 715;
				ErrorHandler.Sync(this);
				// One lookahead token picks the middle part. NachlassAbs or NachlassProz must be
				// followed by SummeNachNL, SummePsch stands alone, and anything else matches
				// nothing. For example, Summe NachlassProz SummeNachNL USt SummeBrutto passes.
				switch (TokenStream.LA(1)) {
				case NachlassAbs:
				case NachlassProz:
					{
					State = 713;
					_la = TokenStream.LA(1);
					if ( !(_la==NachlassAbs || _la==NachlassProz) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					State = 714; Match(SummeNachNL);
					}
					break;
				case SummePsch:
					{
					State = 712; Match(SummePsch);
					}
					break;
				// With USt or any other token nothing is consumed here. Match(USt) below then
				// reports a missing or unexpected token.
				case USt:
					break;
				default:
					break;
				}
				State = 717; Match(USt);
				State = 718; Match(SummeBrutto);
				}
			}

			State = 721; compileUnit();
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
	/// Matches ELEM_LVGlied as Typ, an optional Bez and a required Laenge, in that order.
	/// </summary>
	[RuleVersion(0)]
	public Element_LVGliedContext element_LVGlied() {
		Element_LVGliedContext _localctx = new Element_LVGliedContext(Context, State);
		EnterRule(_localctx, 40, RULE_element_LVGlied);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 723; Match(ELEM_LVGlied);
			State = 724; Match(Typ);
			State = 726;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 725; Match(Bez);
				}
			}

			State = 728; Match(Laenge);
			State = 729; compileUnit();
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
	/// Matches ELEM_Hinweis followed by exactly one Beschreibung and compileUnit.
	/// </summary>
	[RuleVersion(0)]
	public Element_HinweisContext element_Hinweis() {
		Element_HinweisContext _localctx = new Element_HinweisContext(Context, State);
		EnterRule(_localctx, 42, RULE_element_Hinweis);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 731; Match(ELEM_Hinweis);
			State = 732; Match(Beschreibung);
			State = 733; compileUnit();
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
	/// Matches ELEM_Beschreibung, one optional leading token, a long-text or short-text form, then
	/// zero or more ExtDat.
	/// </summary>
	[RuleVersion(0)]
	public Element_BeschreibungContext element_Beschreibung() {
		Element_BeschreibungContext _localctx = new Element_BeschreibungContext(Context, State);
		EnterRule(_localctx, 44, RULE_element_Beschreibung);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 735; Match(ELEM_Beschreibung);
			State = 737;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// This tests the lookahead against a fixed token set packed into a 64-bit mask above
			// type 495. The & ~0x3f check keeps the shift within 0..63, so a type below 495
			// (negative difference) or above 558 fails before shifting. With no match the optional
			// token is simply skipped.
			if (((((_la - 495)) & ~0x3f) == 0 && ((1L << (_la - 495)) & 1073741833L) != 0)) {
				{
				State = 736;
				_la = TokenStream.LA(1);
				if ( !(((((_la - 495)) & ~0x3f) == 0 && ((1L << (_la - 495)) & 1073741833L) != 0)) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				}
			}

			State = 756;
			ErrorHandler.Sync(this);
			// The long-text form is LangtextTA?, LangtextTB?, Langtext, then an optional short
			// text. The short-text form is KurztextTA? and Kurztext. Any other token throws
			// NoViableAltException, which the catch below reports, so at least one text is
			// required.
			switch (TokenStream.LA(1)) {
			case Langtext:
			case LangtextTA:
			case LangtextTB:
				{
				State = 740;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==LangtextTA) {
					{
					State = 739; Match(LangtextTA);
					}
				}

				State = 743;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==LangtextTB) {
					{
					State = 742; Match(LangtextTB);
					}
				}

				State = 745; Match(Langtext);
				State = 750;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// A short text may follow Langtext. Its KurztextTA prefix is optional, but
				// Kurztext itself is then required.
				if (_la==Kurztext || _la==KurztextTA) {
					{
					State = 747;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
					if (_la==KurztextTA) {
						{
						State = 746; Match(KurztextTA);
						}
					}

					State = 749; Match(Kurztext);
					}
				}

				}
				break;
			case Kurztext:
			case KurztextTA:
				{
				State = 753;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==KurztextTA) {
					{
					State = 752; Match(KurztextTA);
					}
				}

				State = 755; Match(Kurztext);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			State = 761;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ExtDat) {
				{
				{
				State = 758; Match(ExtDat);
				}
				}
				State = 763;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 764; compileUnit();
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
	/// Matches ELEM_STLBBau, STLBBauKat and one or more STLBBauIdent. The first identifier is
	/// required and the loop takes the rest.
	/// </summary>
	[RuleVersion(0)]
	public Element_STLBBauContext element_STLBBau() {
		Element_STLBBauContext _localctx = new Element_STLBBauContext(Context, State);
		EnterRule(_localctx, 46, RULE_element_STLBBau);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 766; Match(ELEM_STLBBau);
			State = 767; Match(STLBBauKat);
			State = 768; Match(STLBBauIdent);
			State = 772;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==STLBBauIdent) {
				{
				{
				State = 769; Match(STLBBauIdent);
				}
				}
				State = 774;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 775; compileUnit();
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
	/// Matches ELEM_AusfBeschr with AusfNr and AusfBez, then one or more Beschreibung tokens.
	/// </summary>
	[RuleVersion(0)]
	public Element_AusfBeschrContext element_AusfBeschr() {
		Element_AusfBeschrContext _localctx = new Element_AusfBeschrContext(Context, State);
		EnterRule(_localctx, 48, RULE_element_AusfBeschr);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 777; Match(ELEM_AusfBeschr);
			State = 778; Match(AusfNr);
			State = 779; Match(AusfBez);
			State = 780; Match(Beschreibung);
			State = 784;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Beschreibung) {
				{
				{
				State = 781; Match(Beschreibung);
				}
				}
				State = 786;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 787; compileUnit();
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
	/// Matches ELEM_LVBereich with OZ and BezTx, then CPVSchl*, an optional ZZVGruppeNr ZZVLfdNr
	/// Beauftragt triple, an optional Entf and KatZuord*. A body and an optional Summe group
	/// follow, both built like those in element_LV and element_LVInfo. Unlike element_LV, no LosGr
	/// loop follows the body.
	/// </summary>
	[RuleVersion(0)]
	public Element_LVBereichContext element_LVBereich() {
		Element_LVBereichContext _localctx = new Element_LVBereichContext(Context, State);
		EnterRule(_localctx, 50, RULE_element_LVBereich);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 789; Match(ELEM_LVBereich);
			State = 790; Match(OZ);
			State = 791; Match(BezTx);
			State = 795;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==CPVSchl) {
				{
				{
				State = 792; Match(CPVSchl);
				}
				}
				State = 797;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 801;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The three tokens form one group. When ZZVGruppeNr is present, ZZVLfdNr and
			// Beauftragt must follow it, or Match reports an error.
			if (_la==ZZVGruppeNr) {
				{
				State = 798; Match(ZZVGruppeNr);
				State = 799; Match(ZZVLfdNr);
				State = 800; Match(Beauftragt);
				}
			}

			State = 804;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Entf) {
				{
				State = 803; Match(Entf);
				}
			}

			State = 809;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatZuord) {
				{
				{
				State = 806; Match(KatZuord);
				}
				}
				State = 811;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 826;
			ErrorHandler.Sync(this);
			// This decision has its own number but chooses between the same section and position
			// bodies as element_LV. A section body may therefore contain further LVBereich tokens.
			switch ( Interpreter.AdaptivePredict(TokenStream, 135, Context) ) {
			case 1:
				{
				State = 812;
				_la = TokenStream.LA(1);
				if ( !(_la==AusfBeschr || _la==Hinweis || _la==LVBereich) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				State = 816;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==AusfBeschr || _la==Hinweis || _la==LVBereich) {
					{
					{
					State = 813;
					_la = TokenStream.LA(1);
					if ( !(_la==AusfBeschr || _la==Hinweis || _la==LVBereich) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					}
					}
					State = 818;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;

			case 2:
				{
				State = 819;
				_la = TokenStream.LA(1);
				if ( !(_la==AusfBeschr || _la==Hinweis || _la==Position || _la==ZuschlPosition) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				State = 823;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==AusfBeschr || _la==Hinweis || _la==Position || _la==ZuschlPosition) {
					{
					{
					State = 820;
					_la = TokenStream.LA(1);
					if ( !(_la==AusfBeschr || _la==Hinweis || _la==Position || _la==ZuschlPosition) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					}
					}
					State = 825;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;
			}
			State = 836;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The same Summe layout as in element_LVInfo. Changing one rule's grammar does not
			// change the other.
			if (_la==Summe) {
				{
				State = 828; Match(Summe);
				State = 832;
				ErrorHandler.Sync(this);
				switch (TokenStream.LA(1)) {
				case NachlassAbs:
				case NachlassProz:
					{
					State = 830;
					_la = TokenStream.LA(1);
					if ( !(_la==NachlassAbs || _la==NachlassProz) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					State = 831; Match(SummeNachNL);
					}
					break;
				case SummePsch:
					{
					State = 829; Match(SummePsch);
					}
					break;
				case USt:
					break;
				default:
					break;
				}
				State = 834; Match(USt);
				State = 835; Match(SummeBrutto);
				}
			}

			// compileUnit closes the rule after the optional Summe group. A token left over at
			// this point is reported from within that call.
			State = 838; compileUnit();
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
#pragma warning restore 1591
