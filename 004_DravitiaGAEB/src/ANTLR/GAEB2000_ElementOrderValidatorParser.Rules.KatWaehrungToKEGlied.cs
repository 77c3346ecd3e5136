/*
 * Recursive-descent rules that check the order of child elements for a group of GAEB 2000 element
 * kinds: catalogs, catalog members, group trees, cost estimates and their information blocks. Each
 * method follows one pattern. It enters its rule context, matches a fixed sequence of token types
 * using one-token lookahead for optional and repeated parts, and then calls compileUnit(). A
 * RecognitionException never leaves a method: it is stored on the context, reported, and recovered
 * from inside the method. The State assignments name ATN states that the error strategy uses for
 * reporting and recovery, so they must stay aligned with the serialized grammar.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Dravitia.GAEB.ANTLR
{
public partial class GAEB2000_ElementOrderValidatorParser : Parser
{
	/// <summary>
	/// Accepts the element keyword and Name, then an optional Bez and an optional Datum in that
	/// order, then Basiswaehrung and one or more Waehrung. The returned context carries any
	/// exception caught while parsing.
	/// </summary>
	[RuleVersion(0)]
	public Element_KatWaehrungContext element_KatWaehrung() {
		// The context is built from the caller's context and current state so the parse tree links
		// back to the invoking rule.
		Element_KatWaehrungContext _localctx = new Element_KatWaehrungContext(Context, State);
		// 114 is this rule's index. EnterRule pushes the context and has to be balanced by the
		// ExitRule in the finally block.
		EnterRule(_localctx, 114, RULE_element_KatWaehrung);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1551; Match(ELEM_KatWaehrung);
			State = 1552; Match(Name);
			// Sync gives the error strategy a chance to resync before the decision, and LA(1) only
			// peeks at the next token type without consuming it.
			State = 1554;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Bez is taken only if it is the very next token. If Datum comes first, Bez is skipped
			// and cannot appear later.
			if (_la==Bez) {
				{
				State = 1553; Match(Bez);
				}
			}

			State = 1557;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1556; Match(Datum);
				}
			}

			State = 1559; Match(Basiswaehrung);
			// The single Match followed by the while loop means one or more. For example, with
			// three Waehrung tokens this line takes the first and the loop runs twice.
			State = 1560; Match(Waehrung);
			State = 1564;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Waehrung) {
				{
				{
				State = 1561; Match(Waehrung);
				}
				}
				State = 1566;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			// compileUnit() is always reached on the success path, after the last child token of
			// this element.
			State = 1567; compileUnit();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			// ExitRule runs on both success and failure, which keeps the rule stack balanced.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Same shape as the currency catalog rule: Name, optional Bez, optional Datum, then one or
	/// more Ktr.
	/// </summary>
	[RuleVersion(0)]
	public Element_KatKtrContext element_KatKtr() {
		Element_KatKtrContext _localctx = new Element_KatKtrContext(Context, State);
		EnterRule(_localctx, 116, RULE_element_KatKtr);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1569; Match(ELEM_KatKtr);
			State = 1570; Match(Name);
			State = 1572;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1571; Match(Bez);
				}
			}

			State = 1575;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1574; Match(Datum);
				}
			}

			// A missing first Ktr makes Match attempt inline recovery or throw, and a throw ends
			// in the catch below.
			State = 1577; Match(Ktr);
			State = 1581;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Ktr) {
				{
				{
				State = 1578; Match(Ktr);
				}
				}
				State = 1583;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1584; compileUnit();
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
	/// Catalog header fields are followed by one or more KatGlied, then exactly one LBGruppe.
	/// </summary>
	[RuleVersion(0)]
	public Element_KatLBContext element_KatLB() {
		Element_KatLBContext _localctx = new Element_KatLBContext(Context, State);
		EnterRule(_localctx, 118, RULE_element_KatLB);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1586; Match(ELEM_KatLB);
			State = 1587; Match(Name);
			State = 1589;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1588; Match(Bez);
				}
			}

			State = 1592;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1591; Match(Datum);
				}
			}

			State = 1594; Match(KatGlied);
			State = 1598;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatGlied) {
				{
				{
				State = 1595; Match(KatGlied);
				}
				}
				State = 1600;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			// The loop ends on the first token that is not KatGlied, and that token must be
			// LBGruppe. Any other token goes to Match's error handling.
			State = 1601; Match(LBGruppe);
			State = 1602; compileUnit();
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
	/// Accepts a catalog member: LaenTeilschl, optional Bez, then Art. Unlike the catalog rules it
	/// has no Name or Datum.
	/// </summary>
	[RuleVersion(0)]
	public Element_KatGliedContext element_KatGlied() {
		Element_KatGliedContext _localctx = new Element_KatGliedContext(Context, State);
		EnterRule(_localctx, 120, RULE_element_KatGlied);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1604; Match(ELEM_KatGlied);
			State = 1605; Match(LaenTeilschl);
			State = 1607;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1606; Match(Bez);
				}
			}

			State = 1609; Match(Art);
			State = 1610; compileUnit();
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
	/// A group lists LB entries. The first is required and each may be followed directly by one
	/// optional LBGruppe token.
	/// </summary>
	[RuleVersion(0)]
	public Element_LBGruppeContext element_LBGruppe() {
		Element_LBGruppeContext _localctx = new Element_LBGruppeContext(Context, State);
		EnterRule(_localctx, 122, RULE_element_LBGruppe);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1612; Match(ELEM_LBGruppe);
			State = 1613; Match(LB);
			State = 1615;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The optional LBGruppe binds to the LB just matched. In LB LBGruppe LB, the group
			// belongs to the first entry only.
			if (_la==LBGruppe) {
				{
				State = 1614; Match(LBGruppe);
				}
			}

			State = 1623;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Each pass takes one more LB plus its optional LBGruppe. The loop ends on any other
			// token, so zero extra entries is allowed.
			while (_la==LB) {
				{
				{
				State = 1617; Match(LB);
				State = 1619;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The same optional-group check as for the first LB, repeated for every LB the
				// loop consumes.
				if (_la==LBGruppe) {
					{
					State = 1618; Match(LBGruppe);
					}
				}

				}
				}
				State = 1625;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1626; compileUnit();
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
	/// Same layout as the LB catalog rule: one or more KatGlied, then a single KgrGruppe.
	/// </summary>
	[RuleVersion(0)]
	public Element_KatKgrContext element_KatKgr() {
		Element_KatKgrContext _localctx = new Element_KatKgrContext(Context, State);
		EnterRule(_localctx, 124, RULE_element_KatKgr);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1628; Match(ELEM_KatKgr);
			State = 1629; Match(Name);
			State = 1631;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1630; Match(Bez);
				}
			}

			State = 1634;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1633; Match(Datum);
				}
			}

			State = 1636; Match(KatGlied);
			State = 1640;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatGlied) {
				{
				{
				State = 1637; Match(KatGlied);
				}
				}
				State = 1642;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			// KgrGruppe is required here. A catalog whose member list is followed directly by
			// compileUnit's content fails at this Match.
			State = 1643; Match(KgrGruppe);
			State = 1644; compileUnit();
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
	/// Mirrors the LB group rule for Kgr entries, each optionally followed by its own KgrGruppe.
	/// </summary>
	[RuleVersion(0)]
	public Element_KgrGruppeContext element_KgrGruppe() {
		Element_KgrGruppeContext _localctx = new Element_KgrGruppeContext(Context, State);
		EnterRule(_localctx, 126, RULE_element_KgrGruppe);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1646; Match(ELEM_KgrGruppe);
			State = 1647; Match(Kgr);
			State = 1649;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==KgrGruppe) {
				{
				State = 1648; Match(KgrGruppe);
				}
			}

			State = 1657;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// Entries after the first are read in pairs: Kgr, then an optional KgrGruppe, until
			// the lookahead stops being Kgr.
			while (_la==Kgr) {
				{
				{
				State = 1651; Match(Kgr);
				State = 1653;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==KgrGruppe) {
					{
					State = 1652; Match(KgrGruppe);
					}
				}

				}
				}
				State = 1659;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1660; compileUnit();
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
	/// Catalog header, one or more KatGlied, then exactly one LktGruppe.
	/// </summary>
	[RuleVersion(0)]
	public Element_KatLktContext element_KatLkt() {
		Element_KatLktContext _localctx = new Element_KatLktContext(Context, State);
		EnterRule(_localctx, 128, RULE_element_KatLkt);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1662; Match(ELEM_KatLkt);
			State = 1663; Match(Name);
			State = 1665;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1664; Match(Bez);
				}
			}

			State = 1668;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1667; Match(Datum);
				}
			}

			State = 1670; Match(KatGlied);
			State = 1674;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatGlied) {
				{
				{
				State = 1671; Match(KatGlied);
				}
				}
				State = 1676;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1677; Match(LktGruppe);
			State = 1678; compileUnit();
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
	/// Lkt entries with optional trailing LktGruppe tokens, the same pairing as the other group
	/// rules.
	/// </summary>
	[RuleVersion(0)]
	public Element_LktGruppeContext element_LktGruppe() {
		Element_LktGruppeContext _localctx = new Element_LktGruppeContext(Context, State);
		EnterRule(_localctx, 130, RULE_element_LktGruppe);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1680; Match(ELEM_LktGruppe);
			State = 1681; Match(Lkt);
			State = 1683;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LktGruppe) {
				{
				State = 1682; Match(LktGruppe);
				}
			}

			State = 1691;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// An LktGruppe right after a nested group token is not accepted by this loop, because
			// the loop only continues on Lkt.
			while (_la==Lkt) {
				{
				{
				State = 1685; Match(Lkt);
				State = 1687;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==LktGruppe) {
					{
					State = 1686; Match(LktGruppe);
					}
				}

				}
				}
				State = 1693;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1694; compileUnit();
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
	/// Catalog header, one or more KatGlied, then exactly one DIN277Gruppe.
	/// </summary>
	[RuleVersion(0)]
	public Element_KatDIN277Context element_KatDIN277() {
		Element_KatDIN277Context _localctx = new Element_KatDIN277Context(Context, State);
		EnterRule(_localctx, 132, RULE_element_KatDIN277);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1696; Match(ELEM_KatDIN277);
			State = 1697; Match(Name);
			State = 1699;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1698; Match(Bez);
				}
			}

			State = 1702;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1701; Match(Datum);
				}
			}

			State = 1704; Match(KatGlied);
			State = 1708;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KatGlied) {
				{
				{
				State = 1705; Match(KatGlied);
				}
				}
				State = 1710;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1711; Match(DIN277Gruppe);
			State = 1712; compileUnit();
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
	/// DIN277Eintr entries, each optionally followed by a DIN277Gruppe. At least one entry is
	/// required.
	/// </summary>
	[RuleVersion(0)]
	public Element_DIN277GruppeContext element_DIN277Gruppe() {
		Element_DIN277GruppeContext _localctx = new Element_DIN277GruppeContext(Context, State);
		EnterRule(_localctx, 134, RULE_element_DIN277Gruppe);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1714; Match(ELEM_DIN277Gruppe);
			State = 1715; Match(DIN277Eintr);
			State = 1717;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==DIN277Gruppe) {
				{
				State = 1716; Match(DIN277Gruppe);
				}
			}

			State = 1725;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==DIN277Eintr) {
				{
				{
				State = 1719; Match(DIN277Eintr);
				State = 1721;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==DIN277Gruppe) {
					{
					State = 1720; Match(DIN277Gruppe);
					}
				}

				}
				}
				State = 1727;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1728; compileUnit();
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
	/// Requires DP and KEInfo, then a list made of only KEBereich tokens or only KEElement tokens.
	/// The two kinds cannot be mixed.
	/// </summary>
	[RuleVersion(0)]
	public Element_KostErmContext element_KostErm() {
		Element_KostErmContext _localctx = new Element_KostErmContext(Context, State);
		EnterRule(_localctx, 136, RULE_element_KostErm);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1730; Match(ELEM_KostErm);
			State = 1731; Match(DP);
			State = 1732; Match(KEInfo);
			State = 1747;
			ErrorHandler.Sync(this);
			// The branch is chosen by the next token alone. Any token other than KEBereich or
			// KEElement raises NoViableAltException, which the catch below records and recovers
			// from.
			switch (TokenStream.LA(1)) {
			case KEBereich:
				{
				State = 1733; Match(KEBereich);
				State = 1737;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// After the first KEBereich the loop takes more, and a KEElement after them is
				// left for compileUnit() rather than accepted here.
				while (_la==KEBereich) {
					{
					{
					State = 1734; Match(KEBereich);
					}
					}
					State = 1739;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;
			case KEElement:
				{
				State = 1740; Match(KEElement);
				State = 1744;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				// The KEElement list works the same way and stops on the first token that is not
				// KEElement.
				while (_la==KEElement) {
					{
					{
					State = 1741; Match(KEElement);
					}
					}
					State = 1746;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			State = 1749; compileUnit();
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
	/// Accepts Name and Art, then optional Bez and Datum, then an optional currency, one or more
	/// KEGlied, and an optional sum block, in that fixed order.
	/// </summary>
	[RuleVersion(0)]
	public Element_KEInfoContext element_KEInfo() {
		Element_KEInfoContext _localctx = new Element_KEInfoContext(Context, State);
		EnterRule(_localctx, 138, RULE_element_KEInfo);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1751; Match(ELEM_KEInfo);
			State = 1752; Match(Name);
			State = 1753; Match(Art);
			State = 1755;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1754; Match(Bez);
				}
			}

			State = 1758;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Datum) {
				{
				State = 1757; Match(Datum);
				}
			}

			State = 1764;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// WaeBez is only checked after Wae has been matched, so a WaeBez without a preceding
			// Wae is not taken here.
			if (_la==Wae) {
				{
				State = 1760; Match(Wae);
				State = 1762;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==WaeBez) {
					{
					State = 1761; Match(WaeBez);
					}
				}

				}
			}

			State = 1766; Match(KEGlied);
			State = 1770;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==KEGlied) {
				{
				{
				State = 1767; Match(KEGlied);
				}
				}
				State = 1772;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 1781;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			// The whole sum block is optional and starts only with Summe. Once Summe is taken, USt
			// and SummeBrutto are both required.
			if (_la==Summe) {
				{
				State = 1773; Match(Summe);
				State = 1777;
				ErrorHandler.Sync(this);
				// Between Summe and USt there can be SummePsch, or one token from the numeric case
				// labels followed by SummeNachZu, or nothing when USt comes next.
				switch (TokenStream.LA(1)) {
				case SummePsch:
					{
					State = 1774; Match(SummePsch);
					}
					break;
				case 593:
				case 595:
					{
					{
					State = 1775;
					// The token is checked against the set directly instead of through Match. If
					// it is neither ZuschlagAbs nor ZuschlagProz, RecoverInline handles the
					// mismatch. Otherwise ReportMatch notifies the strategy and Consume advances.
					_la = TokenStream.LA(1);
					if ( !(_la==ZuschlagAbs || _la==ZuschlagProz) ) {
					ErrorHandler.RecoverInline(this);
					}
					else {
						ErrorHandler.ReportMatch(this);
					    Consume();
					}
					}
					State = 1776; Match(SummeNachZu);
					}
					break;
				case USt:
					break;
				// An unexpected token also falls through silently here. The following Match(USt)
				// is then the point where the mismatch is reported.
				default:
					break;
				}
				State = 1779; Match(USt);
				// Example: Summe SummePsch USt SummeBrutto passes. So does Summe USt SummeBrutto.
				// Summe SummePsch SummeBrutto fails at USt.
				State = 1780; Match(SummeBrutto);
				}
			}

			State = 1783; compileUnit();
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
	/// Accepts an information-block member: Typ and LaenTeilschl, optional Bez, then Art.
	/// </summary>
	[RuleVersion(0)]
	public Element_KEGliedContext element_KEGlied() {
		Element_KEGliedContext _localctx = new Element_KEGliedContext(Context, State);
		EnterRule(_localctx, 140, RULE_element_KEGlied);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 1785; Match(ELEM_KEGlied);
			// Typ comes before LaenTeilschl here, whereas the catalog member rule starts directly
			// with LaenTeilschl and has no Typ.
			State = 1786; Match(Typ);
			State = 1787; Match(LaenTeilschl);
			State = 1789;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Bez) {
				{
				State = 1788; Match(Bez);
				}
			}

			State = 1791; Match(Art);
			State = 1792; compileUnit();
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
