using System;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable 1591

namespace Dravitia.GAEB.ANTLR {
using System;
using System.Diagnostics;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="IGAEB2000_StructureOrderValidatorListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.Diagnostics.DebuggerNonUserCode]
[System.CLSCompliant(false)]
public class GAEB2000_StructureOrderValidatorBaseListener : IGAEB2000_StructureOrderValidatorListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Kommunikation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Kommunikation([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_KommunikationContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Kommunikation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Kommunikation([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_KommunikationContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_ExtDat"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_ExtDat([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ExtDatContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_ExtDat"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_ExtDat([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ExtDatContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AuftrWertSchl"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_AuftrWertSchl([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AuftrWertSchlContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AuftrWertSchl"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_AuftrWertSchl([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AuftrWertSchlContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_CPVSchl"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_CPVSchl([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_CPVSchlContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_CPVSchl"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_CPVSchl([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_CPVSchlContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_STLBBauKat"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_STLBBauKat([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_STLBBauKatContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_STLBBauKat"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_STLBBauKat([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_STLBBauKatContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_STLBBauIdent"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_STLBBauIdent([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_STLBBauIdentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_STLBBauIdent"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_STLBBauIdent([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_STLBBauIdentContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_ZuschlTMenge"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_ZuschlTMenge([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ZuschlTMengeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_ZuschlTMenge"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_ZuschlTMenge([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ZuschlTMengeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sozialkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Sozialkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sozialkosten1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sozialkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Sozialkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sozialkosten1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_LohnNebenK1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_LohnNebenK1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LohnNebenK1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_LohnNebenK1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_LohnNebenK1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LohnNebenK1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonstiges1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Sonstiges1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonstiges1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonstiges1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Sonstiges1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonstiges1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_SumKalLohn1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_SumKalLohn1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_SumKalLohn1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_SumKalLohn1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_SumKalLohn1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_SumKalLohn1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Baustelle1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Baustelle1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Baustelle1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Baustelle1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Baustelle1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Baustelle1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Pachten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Pachten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Pachten1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Pachten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Pachten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Pachten1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Gehaelter1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Gehaelter1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Gehaelter1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Gehaelter1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Gehaelter1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Gehaelter1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonderkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Sonderkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonderkosten1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonderkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Sonderkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonderkosten1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BGK1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_BGK1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BGK1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BGK1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_BGK1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BGK1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AGK1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_AGK1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AGK1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AGK1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_AGK1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AGK1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_WuG1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_WuG1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_WuG1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_WuG1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_WuG1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_WuG1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Gesamt1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Gesamt1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Gesamt1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Gesamt1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Gesamt1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Gesamt1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Lohnkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Lohnkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Lohnkosten1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Lohnkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Lohnkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Lohnkosten1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Stoffkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Stoffkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Stoffkosten1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Stoffkosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Stoffkosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Stoffkosten1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Geraetekost1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Geraetekost1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Geraetekost1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Geraetekost1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Geraetekost1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Geraetekost1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_NUKosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_NUKosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_NUKosten1aContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_NUKosten1a"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_NUKosten1a([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_NUKosten1aContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTLohnAnt1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_EKTLohnAnt1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTLohnAnt1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTLohnAnt1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_EKTLohnAnt1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTLohnAnt1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTLohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_EKTLohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTLohn1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTLohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_EKTLohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTLohn1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTStoffe1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_EKTStoffe1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTStoffe1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTStoffe1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_EKTStoffe1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTStoffe1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTGeraete1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_EKTGeraete1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTGeraete1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTGeraete1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_EKTGeraete1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTGeraete1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTNU1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_EKTNU1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTNU1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKTNU1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_EKTNU1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKTNU1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKT1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_EKT1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKT1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_EKT1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_EKT1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_EKT1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BGKLohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_BGKLohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BGKLohn1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BGKLohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_BGKLohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BGKLohn1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Mittellohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Mittellohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Mittellohn1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Mittellohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Mittellohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Mittellohn1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sozialkosten1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Sozialkosten1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sozialkosten1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sozialkosten1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Sozialkosten1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sozialkosten1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_LohnNebenK1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_LohnNebenK1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LohnNebenK1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_LohnNebenK1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_LohnNebenK1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LohnNebenK1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonstiges1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Sonstiges1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonstiges1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonstiges1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Sonstiges1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonstiges1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_SumKalLohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_SumKalLohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_SumKalLohn1bContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_SumKalLohn1b"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_SumKalLohn1b([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_SumKalLohn1bContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_StoffGK1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_StoffGK1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_StoffGK1cContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_StoffGK1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_StoffGK1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_StoffGK1cContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AGK1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_AGK1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AGK1cContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AGK1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_AGK1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AGK1cContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_WuG1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_WuG1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_WuG1cContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_WuG1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_WuG1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_WuG1cContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Gesamt1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Gesamt1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Gesamt1cContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Gesamt1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Gesamt1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Gesamt1cContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Stoffkosten1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Stoffkosten1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Stoffkosten1cContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Stoffkosten1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Stoffkosten1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Stoffkosten1cContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonderkosten1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Sonderkosten1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonderkosten1cContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Sonderkosten1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Sonderkosten1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_Sonderkosten1cContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_NUKosten1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_NUKosten1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_NUKosten1cContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_NUKosten1c"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_NUKosten1c([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_NUKosten1cContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_NUKosten1d"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_NUKosten1d([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_NUKosten1dContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_NUKosten1d"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_NUKosten1d([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_NUKosten1dContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AgbGesSum1d"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_AgbGesSum1d([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AgbGesSum1dContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_AgbGesSum1d"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_AgbGesSum1d([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AgbGesSum1dContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_ReAnteil"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_ReAnteil([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ReAnteilContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_ReAnteil"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_ReAnteil([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ReAnteilContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Zahlung"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Zahlung([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ZahlungContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Zahlung"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Zahlung([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ZahlungContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_MeEinheit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_MeEinheit([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_MeEinheitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_MeEinheit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_MeEinheit([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_MeEinheitContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Waehrung"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Waehrung([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_WaehrungContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Waehrung"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Waehrung([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_WaehrungContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Ktr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Ktr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_KtrContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Ktr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Ktr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_KtrContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_LB"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_LB([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LBContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_LB"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_LB([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LBContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Kgr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Kgr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_KgrContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Kgr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Kgr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_KgrContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Lkt"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Lkt([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LktContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Lkt"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Lkt([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_LktContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_DIN277Eintr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_DIN277Eintr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_DIN277EintrContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_DIN277Eintr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_DIN277Eintr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_DIN277EintrContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Variable"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Variable([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_VariableContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Variable"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Variable([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_VariableContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_PIdxFeld"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_PIdxFeld([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_PIdxFeldContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_PIdxFeld"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_PIdxFeld([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_PIdxFeldContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Zeitspanne"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Zeitspanne([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ZeitspanneContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Zeitspanne"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Zeitspanne([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_ZeitspanneContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Ausnahmen"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Ausnahmen([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AusnahmenContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Ausnahmen"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Ausnahmen([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_AusnahmenContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Tagesmodell"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Tagesmodell([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_TagesmodellContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Tagesmodell"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Tagesmodell([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_TagesmodellContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BibGr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_BibGr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BibGrContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BibGr"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_BibGr([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BibGrContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Isttermin"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_Isttermin([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_IstterminContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_Isttermin"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_Isttermin([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_IstterminContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BibZuord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_BibZuord([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BibZuordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BibZuord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_BibZuord([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BibZuordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BibKGZuord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStruct_BibKGZuord([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BibKGZuordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="GAEB2000_StructureOrderValidatorParser.struct_BibKGZuord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStruct_BibKGZuord([NotNull] GAEB2000_StructureOrderValidatorParser.Struct_BibKGZuordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="GAEB2000_StructureOrderValidatorParser.compileUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCompileUnit([NotNull] GAEB2000_StructureOrderValidatorParser.CompileUnitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="GAEB2000_StructureOrderValidatorParser.compileUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCompileUnit([NotNull] GAEB2000_StructureOrderValidatorParser.CompileUnitContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
}
} // namespace Dravitia.GAEB.ANTLR
#pragma warning restore 1591
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 168
