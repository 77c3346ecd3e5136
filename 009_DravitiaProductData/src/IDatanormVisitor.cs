using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="DatanormParser"/>.
/// </summary>
/// <typeparam name="Result">
/// The return type of the visit operation. Use <see cref="AbstractParseTreeVisitor{Result}"/> for operations with no return type.
/// </typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public interface IDatanormVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_articlePartlistrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_ArticlePartlistRecord([NotNull] DatanormParser.V4_ArticlePartlistRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_articleRecord01"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_ArticleRecord01([NotNull] DatanormParser.V4_ArticleRecord01Context context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_articleRecord02"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_ArticleRecord02([NotNull] DatanormParser.V4_ArticleRecord02Context context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_controlrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_ControlRecord([NotNull] DatanormParser.V4_ControlRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_dateBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_DateBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_dateBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_DateBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_DateBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_discountgrouprecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_DiscountGroupRecord([NotNull] DatanormParser.V4_DiscountGroupRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_freeTextDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_FreeTextDimensionRecord([NotNull] DatanormParser.V4_FreeTextDimensionRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_headerrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_HeaderRecord([NotNull] DatanormParser.V4_HeaderRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_insertTextRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_InsertTextRecord([NotNull] DatanormParser.V4_InsertTextRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_insertTextReferenceDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_InsertTextReferenceDimensionRecord([NotNull] DatanormParser.V4_InsertTextReferenceDimensionRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_longTextReferenceDimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_LongTextReferenceDimensionRecord([NotNull] DatanormParser.V4_LongTextReferenceDimensionRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_materialServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_MaterialServiceRecord([NotNull] DatanormParser.V4_MaterialServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_priceChangeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_PriceChangeRecord([NotNull] DatanormParser.V4_PriceChangeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_productGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_ProductGroupRecord([NotNull] DatanormParser.V4_ProductGroupRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_quantityBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_quantityBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_QuantityBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_QuantityBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_rawMaterialGermanySurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V4_RawMaterialGermanySurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_rawMaterialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_RawMaterialSurchargeRecord([NotNull] DatanormParser.V4_RawMaterialSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_specialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_SpecialSurchargeRecord([NotNull] DatanormParser.V4_SpecialSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_stringBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_StringBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V4_StringBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_stringBasedScaledPricesSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_StringBasedScaledPricesSurchargeRecord([NotNull] DatanormParser.V4_StringBasedScaledPricesSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_textrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_TextRecord([NotNull] DatanormParser.V4_TextRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_validityDateServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_ValidityDateServiceRecord([NotNull] DatanormParser.V4_ValidityDateServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_vatServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_VatServiceRecord([NotNull] DatanormParser.V4_VatServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v4_workServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV4_WorkServiceRecord([NotNull] DatanormParser.V4_WorkServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_arbaServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ArbaServiceRecord([NotNull] DatanormParser.V5_ArbaServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_arbsServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ArbsServiceRecord([NotNull] DatanormParser.V5_ArbsServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_articlePartlist123setrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ArticlePartlist123SetRecord([NotNull] DatanormParser.V5_ArticlePartlist123SetRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_articlePartlistLsetrecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ArticlePartlistLSetRecord([NotNull] DatanormParser.V5_ArticlePartlistLSetRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_articleRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ArticleRecord([NotNull] DatanormParser.V5_ArticleRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_baufServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_BaufServiceRecord([NotNull] DatanormParser.V5_BaufServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_controlRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ControlRecord([NotNull] DatanormParser.V5_ControlRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_customsTariffServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_CustomsTariffServiceRecord([NotNull] DatanormParser.V5_CustomsTariffServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_dangerousGgvsServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_DangerousGgvsServiceRecord([NotNull] DatanormParser.V5_DangerousGgvsServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_dangerousVbfServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_DangerousVbfServiceRecord([NotNull] DatanormParser.V5_DangerousVbfServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_dateBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_DateBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_DateBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_deletionOrArticleNumberChangeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_DeletionOrArticleNumberChangeRecord([NotNull] DatanormParser.V5_DeletionOrArticleNumberChangeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_dimensionRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_DimensionRecord([NotNull] DatanormParser.V5_DimensionRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_din4000ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_Din4000ServiceRecord([NotNull] DatanormParser.V5_Din4000ServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_discountGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_DiscountGroupRecord([NotNull] DatanormParser.V5_DiscountGroupRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_footerRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_FooterRecord([NotNull] DatanormParser.V5_FooterRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_graphicsRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_GraphicsRecord([NotNull] DatanormParser.V5_GraphicsRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_headerRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_HeaderRecord([NotNull] DatanormParser.V5_HeaderRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_priceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_PriceRecord([NotNull] DatanormParser.V5_PriceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_productGroupRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ProductGroupRecord([NotNull] DatanormParser.V5_ProductGroupRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_quantityBasedManualSelectionSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_QuantityBasedManualSelectionSurchargeRecord([NotNull] DatanormParser.V5_QuantityBasedManualSelectionSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_rawMaterialGermanySurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_RawMaterialGermanySurchargeRecord([NotNull] DatanormParser.V5_RawMaterialGermanySurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_rawMaterialSurchargeRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_RawMaterialSurchargeRecord([NotNull] DatanormParser.V5_RawMaterialSurchargeRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_textRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_TextRecord([NotNull] DatanormParser.V5_TextRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_validityDateServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_ValidityDateServiceRecord([NotNull] DatanormParser.V5_ValidityDateServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_vatServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_VatServiceRecord([NotNull] DatanormParser.V5_VatServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_wst1ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_Wst1ServiceRecord([NotNull] DatanormParser.V5_Wst1ServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.v5_wst2ServiceRecord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitV5_Wst2ServiceRecord([NotNull] DatanormParser.V5_Wst2ServiceRecordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.stringWithSemicolon"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringWithSemicolon([NotNull] DatanormParser.StringWithSemicolonContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.@string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitString([NotNull] DatanormParser.StringContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.digitorspace"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDigitorspace([NotNull] DatanormParser.DigitorspaceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.letter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLetter([NotNull] DatanormParser.LetterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="DatanormParser.compileUnit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitCompileUnit([NotNull] DatanormParser.CompileUnitContext context);
}
