using System;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using ErrorNodeImpl = Antlr4.Runtime.Tree.ErrorNodeImpl;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="IDatanormListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.Diagnostics.DebuggerNonUserCode]
[System.CLSCompliant(false)]
public class DatanormBaseListener : IDatanormListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_ArticlePartlistRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_ArticlePartlistRecord([NotNull] DatanormParser.V4_ArticlePartlistRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_ArticlePartlistRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_ArticlePartlistRecord([NotNull] DatanormParser.V4_ArticlePartlistRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_ArticleRecord01"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_ArticleRecord01([NotNull] DatanormParser.V4_ArticleRecord01Context context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_ArticleRecord01"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_ArticleRecord01([NotNull] DatanormParser.V4_ArticleRecord01Context context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_ArticleRecord02"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_ArticleRecord02([NotNull] DatanormParser.V4_ArticleRecord02Context context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_ArticleRecord02"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_ArticleRecord02([NotNull] DatanormParser.V4_ArticleRecord02Context context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_ControlRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_ControlRecord([NotNull] DatanormParser.V4_ControlRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_ControlRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_ControlRecord([NotNull] DatanormParser.V4_ControlRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_DateBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_DateBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_DateBasedScaledPricesSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_DateBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_DateBasedScaledPricesSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_DateBasedScaledPricesSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_DateBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_DateBasedScaledPricesSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_DiscountGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_DiscountGroupRecord([NotNull] DatanormParser.V4_DiscountGroupRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_DiscountGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_DiscountGroupRecord([NotNull] DatanormParser.V4_DiscountGroupRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_FreeTextDimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_FreeTextDimensionRecord([NotNull] DatanormParser.V4_FreeTextDimensionRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_FreeTextDimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_FreeTextDimensionRecord([NotNull] DatanormParser.V4_FreeTextDimensionRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_HeaderRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_HeaderRecord([NotNull] DatanormParser.V4_HeaderRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_HeaderRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_HeaderRecord([NotNull] DatanormParser.V4_HeaderRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_InsertTextRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_InsertTextRecord([NotNull] DatanormParser.V4_InsertTextRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_InsertTextRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_InsertTextRecord([NotNull] DatanormParser.V4_InsertTextRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_InsertTextReferenceDimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_InsertTextReferenceDimensionRecord([NotNull] DatanormParser.V4_InsertTextReferenceDimensionRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_InsertTextReferenceDimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_InsertTextReferenceDimensionRecord([NotNull] DatanormParser.V4_InsertTextReferenceDimensionRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_LongTextReferenceDimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_LongTextReferenceDimensionRecord([NotNull] DatanormParser.V4_LongTextReferenceDimensionRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_LongTextReferenceDimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_LongTextReferenceDimensionRecord([NotNull] DatanormParser.V4_LongTextReferenceDimensionRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_MaterialServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_MaterialServiceRecord([NotNull] DatanormParser.V4_MaterialServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_MaterialServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_MaterialServiceRecord([NotNull] DatanormParser.V4_MaterialServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_PriceChangeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_PriceChangeRecord([NotNull] DatanormParser.V4_PriceChangeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_PriceChangeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_PriceChangeRecord([NotNull] DatanormParser.V4_PriceChangeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_ProductGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_ProductGroupRecord([NotNull] DatanormParser.V4_ProductGroupRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_ProductGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_ProductGroupRecord([NotNull] DatanormParser.V4_ProductGroupRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_QuantityBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_QuantityBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_QuantityBasedScaledPricesSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_QuantityBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedScaledPricesSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_QuantityBasedScaledPricesSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_QuantityBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedScaledPricesSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_RawMaterialGermanySurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V4_RawMaterialGermanySurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_RawMaterialGermanySurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V4_RawMaterialGermanySurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_RawMaterialSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_RawMaterialSurchargeRecord([NotNull] DatanormParser.V4_RawMaterialSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_RawMaterialSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_RawMaterialSurchargeRecord([NotNull] DatanormParser.V4_RawMaterialSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_SpecialSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_SpecialSurchargeRecord([NotNull] DatanormParser.V4_SpecialSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_SpecialSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_SpecialSurchargeRecord([NotNull] DatanormParser.V4_SpecialSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_StringBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_StringBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_StringBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_StringBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_StringBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_StringBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_StringBasedScaledPricesSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_StringBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_StringBasedScaledPricesSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_StringBasedScaledPricesSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_StringBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_StringBasedScaledPricesSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_TextRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_TextRecord([NotNull] DatanormParser.V4_TextRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_TextRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_TextRecord([NotNull] DatanormParser.V4_TextRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_ValidityDateServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_ValidityDateServiceRecord([NotNull] DatanormParser.V4_ValidityDateServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_ValidityDateServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_ValidityDateServiceRecord([NotNull] DatanormParser.V4_ValidityDateServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_VatServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_VatServiceRecord([NotNull] DatanormParser.V4_VatServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_VatServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_VatServiceRecord([NotNull] DatanormParser.V4_VatServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_WorkServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV4_WorkServiceRecord([NotNull] DatanormParser.V4_WorkServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_WorkServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV4_WorkServiceRecord([NotNull] DatanormParser.V4_WorkServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ArbaServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ArbaServiceRecord([NotNull] DatanormParser.V5_ArbaServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ArbaServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ArbaServiceRecord([NotNull] DatanormParser.V5_ArbaServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ArbsServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ArbsServiceRecord([NotNull] DatanormParser.V5_ArbsServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ArbsServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ArbsServiceRecord([NotNull] DatanormParser.V5_ArbsServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ArticlePartlist123SetRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ArticlePartlist123SetRecord([NotNull] DatanormParser.V5_ArticlePartlist123SetRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ArticlePartlist123SetRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ArticlePartlist123SetRecord([NotNull] DatanormParser.V5_ArticlePartlist123SetRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ArticlePartlistLSetRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ArticlePartlistLSetRecord([NotNull] DatanormParser.V5_ArticlePartlistLSetRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ArticlePartlistLSetRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ArticlePartlistLSetRecord([NotNull] DatanormParser.V5_ArticlePartlistLSetRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ArticleRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ArticleRecord([NotNull] DatanormParser.V5_ArticleRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ArticleRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ArticleRecord([NotNull] DatanormParser.V5_ArticleRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_BaufServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_BaufServiceRecord([NotNull] DatanormParser.V5_BaufServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_BaufServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_BaufServiceRecord([NotNull] DatanormParser.V5_BaufServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ControlRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ControlRecord([NotNull] DatanormParser.V5_ControlRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ControlRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ControlRecord([NotNull] DatanormParser.V5_ControlRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_CustomsTariffServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_CustomsTariffServiceRecord([NotNull] DatanormParser.V5_CustomsTariffServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_CustomsTariffServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_CustomsTariffServiceRecord([NotNull] DatanormParser.V5_CustomsTariffServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_DangerousGgvsServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_DangerousGgvsServiceRecord([NotNull] DatanormParser.V5_DangerousGgvsServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_DangerousGgvsServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_DangerousGgvsServiceRecord([NotNull] DatanormParser.V5_DangerousGgvsServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_DangerousVbfServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_DangerousVbfServiceRecord([NotNull] DatanormParser.V5_DangerousVbfServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_DangerousVbfServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_DangerousVbfServiceRecord([NotNull] DatanormParser.V5_DangerousVbfServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_DateBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_DateBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_DateBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_DateBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_DeletionOrArticleNumberChangeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_DeletionOrArticleNumberChangeRecord([NotNull] DatanormParser.V5_DeletionOrArticleNumberChangeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_DeletionOrArticleNumberChangeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_DeletionOrArticleNumberChangeRecord([NotNull] DatanormParser.V5_DeletionOrArticleNumberChangeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_DimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_DimensionRecord([NotNull] DatanormParser.V5_DimensionRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_DimensionRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_DimensionRecord([NotNull] DatanormParser.V5_DimensionRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_Din4000ServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_Din4000ServiceRecord([NotNull] DatanormParser.V5_Din4000ServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_Din4000ServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_Din4000ServiceRecord([NotNull] DatanormParser.V5_Din4000ServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_DiscountGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_DiscountGroupRecord([NotNull] DatanormParser.V5_DiscountGroupRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_DiscountGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_DiscountGroupRecord([NotNull] DatanormParser.V5_DiscountGroupRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_FooterRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_FooterRecord([NotNull] DatanormParser.V5_FooterRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_FooterRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_FooterRecord([NotNull] DatanormParser.V5_FooterRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_GraphicsRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_GraphicsRecord([NotNull] DatanormParser.V5_GraphicsRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_GraphicsRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_GraphicsRecord([NotNull] DatanormParser.V5_GraphicsRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_HeaderRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_HeaderRecord([NotNull] DatanormParser.V5_HeaderRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_HeaderRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_HeaderRecord([NotNull] DatanormParser.V5_HeaderRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_PriceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_PriceRecord([NotNull] DatanormParser.V5_PriceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_PriceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_PriceRecord([NotNull] DatanormParser.V5_PriceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ProductGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ProductGroupRecord([NotNull] DatanormParser.V5_ProductGroupRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ProductGroupRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ProductGroupRecord([NotNull] DatanormParser.V5_ProductGroupRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_QuantityBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_QuantityBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_QuantityBasedManualSelectionSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_QuantityBasedManualSelectionSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_RawMaterialGermanySurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V5_RawMaterialGermanySurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_RawMaterialGermanySurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V5_RawMaterialGermanySurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_RawMaterialSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_RawMaterialSurchargeRecord([NotNull] DatanormParser.V5_RawMaterialSurchargeRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_RawMaterialSurchargeRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_RawMaterialSurchargeRecord([NotNull] DatanormParser.V5_RawMaterialSurchargeRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_TextRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_TextRecord([NotNull] DatanormParser.V5_TextRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_TextRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_TextRecord([NotNull] DatanormParser.V5_TextRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_ValidityDateServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_ValidityDateServiceRecord([NotNull] DatanormParser.V5_ValidityDateServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_ValidityDateServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_ValidityDateServiceRecord([NotNull] DatanormParser.V5_ValidityDateServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_VatServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_VatServiceRecord([NotNull] DatanormParser.V5_VatServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_VatServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_VatServiceRecord([NotNull] DatanormParser.V5_VatServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_Wst1ServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_Wst1ServiceRecord([NotNull] DatanormParser.V5_Wst1ServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_Wst1ServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_Wst1ServiceRecord([NotNull] DatanormParser.V5_Wst1ServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_Wst2ServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterV5_Wst2ServiceRecord([NotNull] DatanormParser.V5_Wst2ServiceRecordContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_Wst2ServiceRecord"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitV5_Wst2ServiceRecord([NotNull] DatanormParser.V5_Wst2ServiceRecordContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.stringWithSemicolon"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringWithSemicolon([NotNull] DatanormParser.StringWithSemicolonContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.stringWithSemicolon"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringWithSemicolon([NotNull] DatanormParser.StringWithSemicolonContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.@string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterString([NotNull] DatanormParser.StringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.@string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitString([NotNull] DatanormParser.StringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.digitorspace"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDigitorspace([NotNull] DatanormParser.DigitorspaceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.digitorspace"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDigitorspace([NotNull] DatanormParser.DigitorspaceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.letter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterLetter([NotNull] DatanormParser.LetterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.letter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitLetter([NotNull] DatanormParser.LetterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.compileUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCompileUnit([NotNull] DatanormParser.CompileUnitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.compileUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCompileUnit([NotNull] DatanormParser.CompileUnitContext context) { }

	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
	/// <inheritdoc/>
	/// <para>The default implementation does nothing.</para>
	public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
}
