namespace Dravitia.ProductData;

using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public partial class DatanormParser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		DIGIT=1, SEMICOLON=2, DASH=3, SPACE=4, LETTER=5, OTHER=6;
	public const int
		RULE_v4_ArticlePartlistRecord = 0, RULE_v4_ArticleRecord01 = 1, RULE_v4_ArticleRecord02 = 2, 
		RULE_v4_ControlRecord = 3, RULE_v4_DateBasedManualSelectionSurchargeRecord = 4, 
		RULE_v4_DateBasedScaledPricesSurchargeRecord = 5, RULE_v4_DiscountGroupRecord = 6, 
		RULE_v4_FreeTextDimensionRecord = 7, RULE_v4_HeaderRecord = 8, RULE_v4_InsertTextRecord = 9, 
		RULE_v4_InsertTextReferenceDimensionRecord = 10, RULE_v4_LongTextReferenceDimensionRecord = 11, 
		RULE_v4_MaterialServiceRecord = 12, RULE_v4_PriceChangeRecord = 13, RULE_v4_ProductGroupRecord = 14, 
		RULE_v4_QuantityBasedManualSelectionSurchargeRecord = 15, RULE_v4_QuantityBasedScaledPricesSurchargeRecord = 16, 
		RULE_v4_RawMaterialGermanySurchargeRecord = 17, RULE_v4_RawMaterialSurchargeRecord = 18, 
		RULE_v4_SpecialSurchargeRecord = 19, RULE_v4_StringBasedManualSelectionSurchargeRecord = 20, 
		RULE_v4_StringBasedScaledPricesSurchargeRecord = 21, RULE_v4_TextRecord = 22, 
		RULE_v4_ValidityDateServiceRecord = 23, RULE_v4_VatServiceRecord = 24, 
		RULE_v4_WorkServiceRecord = 25, RULE_v5_ArbaServiceRecord = 26, RULE_v5_ArbsServiceRecord = 27, 
		RULE_v5_ArticlePartlist123SetRecord = 28, RULE_v5_ArticlePartlistLSetRecord = 29, 
		RULE_v5_ArticleRecord = 30, RULE_v5_BaufServiceRecord = 31, RULE_v5_ControlRecord = 32, 
		RULE_v5_CustomsTariffServiceRecord = 33, RULE_v5_DangerousGgvsServiceRecord = 34, 
		RULE_v5_DangerousVbfServiceRecord = 35, RULE_v5_DateBasedManualSelectionSurchargeRecord = 36, 
		RULE_v5_DeletionOrArticleNumberChangeRecord = 37, RULE_v5_DimensionRecord = 38, 
		RULE_v5_Din4000ServiceRecord = 39, RULE_v5_DiscountGroupRecord = 40, RULE_v5_FooterRecord = 41, 
		RULE_v5_GraphicsRecord = 42, RULE_v5_HeaderRecord = 43, RULE_v5_PriceRecord = 44, 
		RULE_v5_ProductGroupRecord = 45, RULE_v5_QuantityBasedManualSelectionSurchargeRecord = 46, 
		RULE_v5_RawMaterialGermanySurchargeRecord = 47, RULE_v5_RawMaterialSurchargeRecord = 48, 
		RULE_v5_TextRecord = 49, RULE_v5_ValidityDateServiceRecord = 50, RULE_v5_VatServiceRecord = 51, 
		RULE_v5_Wst1ServiceRecord = 52, RULE_v5_Wst2ServiceRecord = 53, RULE_stringWithSemicolon = 54, 
		RULE_string = 55, RULE_digitorspace = 56, RULE_letter = 57, RULE_compileUnit = 58;
	public static readonly string[] ruleNames = {
		"v4_ArticlePartlistRecord", "v4_ArticleRecord01", "v4_ArticleRecord02", 
		"v4_ControlRecord", "v4_DateBasedManualSelectionSurchargeRecord", "v4_DateBasedScaledPricesSurchargeRecord", 
		"v4_DiscountGroupRecord", "v4_FreeTextDimensionRecord", "v4_HeaderRecord", 
		"v4_InsertTextRecord", "v4_InsertTextReferenceDimensionRecord", "v4_LongTextReferenceDimensionRecord", 
		"v4_MaterialServiceRecord", "v4_PriceChangeRecord", "v4_ProductGroupRecord", 
		"v4_QuantityBasedManualSelectionSurchargeRecord", "v4_QuantityBasedScaledPricesSurchargeRecord", 
		"v4_RawMaterialGermanySurchargeRecord", "v4_RawMaterialSurchargeRecord", 
		"v4_SpecialSurchargeRecord", "v4_StringBasedManualSelectionSurchargeRecord", 
		"v4_StringBasedScaledPricesSurchargeRecord", "v4_TextRecord", "v4_ValidityDateServiceRecord", 
		"v4_VatServiceRecord", "v4_WorkServiceRecord", "v5_ArbaServiceRecord", 
		"v5_ArbsServiceRecord", "v5_ArticlePartlist123SetRecord", "v5_ArticlePartlistLSetRecord", 
		"v5_ArticleRecord", "v5_BaufServiceRecord", "v5_ControlRecord", "v5_CustomsTariffServiceRecord", 
		"v5_DangerousGgvsServiceRecord", "v5_DangerousVbfServiceRecord", "v5_DateBasedManualSelectionSurchargeRecord", 
		"v5_DeletionOrArticleNumberChangeRecord", "v5_DimensionRecord", "v5_Din4000ServiceRecord", 
		"v5_DiscountGroupRecord", "v5_FooterRecord", "v5_GraphicsRecord", "v5_HeaderRecord", 
		"v5_PriceRecord", "v5_ProductGroupRecord", "v5_QuantityBasedManualSelectionSurchargeRecord", 
		"v5_RawMaterialGermanySurchargeRecord", "v5_RawMaterialSurchargeRecord", 
		"v5_TextRecord", "v5_ValidityDateServiceRecord", "v5_VatServiceRecord", 
		"v5_Wst1ServiceRecord", "v5_Wst2ServiceRecord", "stringWithSemicolon", 
		"string", "digitorspace", "letter", "compileUnit"
	};

	private static readonly string[] _LiteralNames = {
		null, null, "';'"
	};
	private static readonly string[] _SymbolicNames = {
		null, "DIGIT", "SEMICOLON", "DASH", "SPACE", "LETTER", "OTHER"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	protected const int EOF = -1;

	private static int[] _serializedATN;

	public static readonly ATN _ATN;

	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}

	public override string GrammarFileName { get { return "Datanorm.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override int[] SerializedAtn { get { return _serializedATN; } }
    }
