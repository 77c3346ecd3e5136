using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="DatanormParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public interface IDatanormListener : Antlr4.Runtime.Tree.IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_articlePartlistrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_ArticlePartlistRecord([NotNull] DatanormParser.V4_ArticlePartlistRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_articlePartlistrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_ArticlePartlistRecord([NotNull] DatanormParser.V4_ArticlePartlistRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_articleRecord01"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_ArticleRecord01([NotNull] DatanormParser.V4_ArticleRecord01Context context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_articleRecord01"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_ArticleRecord01([NotNull] DatanormParser.V4_ArticleRecord01Context context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_articleRecord02"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_ArticleRecord02([NotNull] DatanormParser.V4_ArticleRecord02Context context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_articleRecord02"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_ArticleRecord02([NotNull] DatanormParser.V4_ArticleRecord02Context context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_controlrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_ControlRecord([NotNull] DatanormParser.V4_ControlRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_controlrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_ControlRecord([NotNull] DatanormParser.V4_ControlRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_dateBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_dateBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_dateBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_DateBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_DateBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_dateBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_DateBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_DateBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_discountgrouprecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_DiscountGroupRecord([NotNull] DatanormParser.V4_DiscountGroupRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_discountgrouprecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_DiscountGroupRecord([NotNull] DatanormParser.V4_DiscountGroupRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_freeTextDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_FreeTextDimensionRecord([NotNull] DatanormParser.V4_FreeTextDimensionRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_freeTextDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_FreeTextDimensionRecord([NotNull] DatanormParser.V4_FreeTextDimensionRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_headerrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_HeaderRecord([NotNull] DatanormParser.V4_HeaderRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_headerrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_HeaderRecord([NotNull] DatanormParser.V4_HeaderRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_insertTextRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_InsertTextRecord([NotNull] DatanormParser.V4_InsertTextRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_insertTextRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_InsertTextRecord([NotNull] DatanormParser.V4_InsertTextRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_insertTextReferenceDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_InsertTextReferenceDimensionRecord([NotNull] DatanormParser.V4_InsertTextReferenceDimensionRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_insertTextReferenceDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_InsertTextReferenceDimensionRecord([NotNull] DatanormParser.V4_InsertTextReferenceDimensionRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_longTextReferenceDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_LongTextReferenceDimensionRecord([NotNull] DatanormParser.V4_LongTextReferenceDimensionRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_longTextReferenceDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_LongTextReferenceDimensionRecord([NotNull] DatanormParser.V4_LongTextReferenceDimensionRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_materialServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_MaterialServiceRecord([NotNull] DatanormParser.V4_MaterialServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_materialServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_MaterialServiceRecord([NotNull] DatanormParser.V4_MaterialServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_priceChangeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_PriceChangeRecord([NotNull] DatanormParser.V4_PriceChangeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_priceChangeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_PriceChangeRecord([NotNull] DatanormParser.V4_PriceChangeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_productGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_ProductGroupRecord([NotNull] DatanormParser.V4_ProductGroupRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_productGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_ProductGroupRecord([NotNull] DatanormParser.V4_ProductGroupRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_quantityBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_quantityBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_quantityBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_QuantityBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_quantityBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_QuantityBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_rawMaterialGermanySurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V4_RawMaterialGermanySurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_rawMaterialGermanySurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V4_RawMaterialGermanySurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_rawMaterialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_RawMaterialSurchargeRecord([NotNull] DatanormParser.V4_RawMaterialSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_rawMaterialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_RawMaterialSurchargeRecord([NotNull] DatanormParser.V4_RawMaterialSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_specialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_SpecialSurchargeRecord([NotNull] DatanormParser.V4_SpecialSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_specialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_SpecialSurchargeRecord([NotNull] DatanormParser.V4_SpecialSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_stringBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_StringBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_StringBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_stringBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_StringBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_StringBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_stringBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_StringBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_StringBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_stringBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_StringBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_StringBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_textrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_TextRecord([NotNull] DatanormParser.V4_TextRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_textrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_TextRecord([NotNull] DatanormParser.V4_TextRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_validityDateServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_ValidityDateServiceRecord([NotNull] DatanormParser.V4_ValidityDateServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_validityDateServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_ValidityDateServiceRecord([NotNull] DatanormParser.V4_ValidityDateServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_vatServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_VatServiceRecord([NotNull] DatanormParser.V4_VatServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_vatServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_VatServiceRecord([NotNull] DatanormParser.V4_VatServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v4_workServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV4_WorkServiceRecord([NotNull] DatanormParser.V4_WorkServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v4_workServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV4_WorkServiceRecord([NotNull] DatanormParser.V4_WorkServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_arbaServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ArbaServiceRecord([NotNull] DatanormParser.V5_ArbaServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_arbaServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ArbaServiceRecord([NotNull] DatanormParser.V5_ArbaServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_arbsServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ArbsServiceRecord([NotNull] DatanormParser.V5_ArbsServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_arbsServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ArbsServiceRecord([NotNull] DatanormParser.V5_ArbsServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_articlePartlist123setrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ArticlePartlist123SetRecord([NotNull] DatanormParser.V5_ArticlePartlist123SetRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_articlePartlist123setrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ArticlePartlist123SetRecord([NotNull] DatanormParser.V5_ArticlePartlist123SetRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_articlePartlistLsetrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ArticlePartlistLSetRecord([NotNull] DatanormParser.V5_ArticlePartlistLSetRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_articlePartlistLsetrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ArticlePartlistLSetRecord([NotNull] DatanormParser.V5_ArticlePartlistLSetRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_articleRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ArticleRecord([NotNull] DatanormParser.V5_ArticleRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_articleRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ArticleRecord([NotNull] DatanormParser.V5_ArticleRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_baufServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_BaufServiceRecord([NotNull] DatanormParser.V5_BaufServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_baufServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_BaufServiceRecord([NotNull] DatanormParser.V5_BaufServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_controlRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ControlRecord([NotNull] DatanormParser.V5_ControlRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_controlRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ControlRecord([NotNull] DatanormParser.V5_ControlRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_customsTariffServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_CustomsTariffServiceRecord([NotNull] DatanormParser.V5_CustomsTariffServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_customsTariffServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_CustomsTariffServiceRecord([NotNull] DatanormParser.V5_CustomsTariffServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_dangerousGgvsServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_DangerousGgvsServiceRecord([NotNull] DatanormParser.V5_DangerousGgvsServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_dangerousGgvsServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_DangerousGgvsServiceRecord([NotNull] DatanormParser.V5_DangerousGgvsServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_dangerousVbfServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_DangerousVbfServiceRecord([NotNull] DatanormParser.V5_DangerousVbfServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_dangerousVbfServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_DangerousVbfServiceRecord([NotNull] DatanormParser.V5_DangerousVbfServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_dateBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_DateBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_dateBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_DateBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_deletionOrArticleNumberChangeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_DeletionOrArticleNumberChangeRecord([NotNull] DatanormParser.V5_DeletionOrArticleNumberChangeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_deletionOrArticleNumberChangeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_DeletionOrArticleNumberChangeRecord([NotNull] DatanormParser.V5_DeletionOrArticleNumberChangeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_dimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_DimensionRecord([NotNull] DatanormParser.V5_DimensionRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_dimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_DimensionRecord([NotNull] DatanormParser.V5_DimensionRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_din4000ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_Din4000ServiceRecord([NotNull] DatanormParser.V5_Din4000ServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_din4000ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_Din4000ServiceRecord([NotNull] DatanormParser.V5_Din4000ServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_discountGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_DiscountGroupRecord([NotNull] DatanormParser.V5_DiscountGroupRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_discountGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_DiscountGroupRecord([NotNull] DatanormParser.V5_DiscountGroupRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_footerRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_FooterRecord([NotNull] DatanormParser.V5_FooterRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_footerRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_FooterRecord([NotNull] DatanormParser.V5_FooterRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_graphicsRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_GraphicsRecord([NotNull] DatanormParser.V5_GraphicsRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_graphicsRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_GraphicsRecord([NotNull] DatanormParser.V5_GraphicsRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_headerRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_HeaderRecord([NotNull] DatanormParser.V5_HeaderRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_headerRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_HeaderRecord([NotNull] DatanormParser.V5_HeaderRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_priceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_PriceRecord([NotNull] DatanormParser.V5_PriceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_priceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_PriceRecord([NotNull] DatanormParser.V5_PriceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_productGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ProductGroupRecord([NotNull] DatanormParser.V5_ProductGroupRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_productGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ProductGroupRecord([NotNull] DatanormParser.V5_ProductGroupRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_quantityBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_QuantityBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_quantityBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_QuantityBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_rawMaterialGermanySurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V5_RawMaterialGermanySurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_rawMaterialGermanySurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V5_RawMaterialGermanySurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_rawMaterialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_RawMaterialSurchargeRecord([NotNull] DatanormParser.V5_RawMaterialSurchargeRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_rawMaterialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_RawMaterialSurchargeRecord([NotNull] DatanormParser.V5_RawMaterialSurchargeRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_textRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_TextRecord([NotNull] DatanormParser.V5_TextRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_textRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_TextRecord([NotNull] DatanormParser.V5_TextRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_validityDateServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_ValidityDateServiceRecord([NotNull] DatanormParser.V5_ValidityDateServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_validityDateServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_ValidityDateServiceRecord([NotNull] DatanormParser.V5_ValidityDateServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_vatServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_VatServiceRecord([NotNull] DatanormParser.V5_VatServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_vatServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_VatServiceRecord([NotNull] DatanormParser.V5_VatServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_wst1ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_Wst1ServiceRecord([NotNull] DatanormParser.V5_Wst1ServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_wst1ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_Wst1ServiceRecord([NotNull] DatanormParser.V5_Wst1ServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.v5_wst2ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterV5_Wst2ServiceRecord([NotNull] DatanormParser.V5_Wst2ServiceRecordContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.v5_wst2ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitV5_Wst2ServiceRecord([NotNull] DatanormParser.V5_Wst2ServiceRecordContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.stringWithSemicolon"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStringWithSemicolon([NotNull] DatanormParser.StringWithSemicolonContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.stringWithSemicolon"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStringWithSemicolon([NotNull] DatanormParser.StringWithSemicolonContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.@string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterString([NotNull] DatanormParser.StringContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.@string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitString([NotNull] DatanormParser.StringContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.digitorspace"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterDigitorspace([NotNull] DatanormParser.DigitorspaceContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.digitorspace"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitDigitorspace([NotNull] DatanormParser.DigitorspaceContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.letter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLetter([NotNull] DatanormParser.LetterContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.letter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLetter([NotNull] DatanormParser.LetterContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="DatanormParser.compileUnit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCompileUnit([NotNull] DatanormParser.CompileUnitContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="DatanormParser.compileUnit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCompileUnit([NotNull] DatanormParser.CompileUnitContext context);
}
