// Datanorm grammar, rebuilt from the rule bodies of the generated DatanormParser pieces (src/DatanormParser*.cs).
// Its serialized ATN stands in DatanormParser.VocabularyAndAtn.cs; generated with
// an ANTLR 4.13 tool: antlr4 -Dlanguage=CSharp -visitor -listener Datanorm.g4

grammar Datanorm;

v4_ArticlePartlistRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=stringWithSemicolon+)? SEMICOLON (field10+=digitorspace+)? compileUnit
	;

v4_ArticleRecord01
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=stringWithSemicolon+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=stringWithSemicolon+)? SEMICOLON (field12+=stringWithSemicolon+)? SEMICOLON (field13+=stringWithSemicolon+)? compileUnit
	;

v4_ArticleRecord02
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=stringWithSemicolon+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=stringWithSemicolon+)? SEMICOLON (field12+=stringWithSemicolon+)? SEMICOLON (field13+=digitorspace+)? SEMICOLON (field14+=digitorspace+)? SEMICOLON (field15+=stringWithSemicolon+)? SEMICOLON (field16+=stringWithSemicolon+)? compileUnit
	;

v4_ControlRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=string+)? compileUnit
	;

v4_DateBasedManualSelectionSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? compileUnit
	;

v4_DateBasedScaledPricesSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? compileUnit
	;

v4_DiscountGroupRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=stringWithSemicolon+)? compileUnit
	;

v4_FreeTextDimensionRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=string+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=string+)? SEMICOLON (field10+=string+)? SEMICOLON (field11+=stringWithSemicolon+)? compileUnit
	;

v4_HeaderRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=digitorspace+)? SEMICOLON (field04+=stringWithSemicolon+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=string+)? SEMICOLON (field08+=stringWithSemicolon+)? compileUnit
	;

v4_InsertTextRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=string+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=string+)? SEMICOLON (field10+=stringWithSemicolon+)? compileUnit
	;

v4_InsertTextReferenceDimensionRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=string+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=stringWithSemicolon+)? compileUnit
	;

v4_LongTextReferenceDimensionRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=string+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=string+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=string+)? compileUnit
	;

v4_MaterialServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=stringWithSemicolon+)? compileUnit
	;

v4_PriceChangeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=string+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? SEMICOLON (field12+=stringWithSemicolon+)? SEMICOLON (field13+=digitorspace+)? SEMICOLON (field14+=digitorspace+)? SEMICOLON (field15+=digitorspace+)? SEMICOLON (field16+=string+)? SEMICOLON (field17+=digitorspace+)? SEMICOLON (field18+=digitorspace+)? SEMICOLON (field19+=digitorspace+)? SEMICOLON (field20+=digitorspace+)? SEMICOLON (field21+=stringWithSemicolon+)? SEMICOLON (field22+=digitorspace+)? SEMICOLON (field23+=digitorspace+)? SEMICOLON (field24+=digitorspace+)? SEMICOLON (field25+=string+)? SEMICOLON (field26+=digitorspace+)? SEMICOLON (field27+=digitorspace+)? SEMICOLON (field28+=digitorspace+)? SEMICOLON (field29+=digitorspace+)? compileUnit
	;

v4_ProductGroupRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=stringWithSemicolon+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? compileUnit
	;

v4_QuantityBasedManualSelectionSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? compileUnit
	;

v4_QuantityBasedScaledPricesSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? compileUnit
	;

v4_RawMaterialGermanySurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=string+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? compileUnit
	;

v4_RawMaterialSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=string+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? compileUnit
	;

v4_SpecialSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? compileUnit
	;

v4_StringBasedManualSelectionSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=stringWithSemicolon+)? compileUnit
	;

v4_StringBasedScaledPricesSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=stringWithSemicolon+)? compileUnit
	;

v4_TextRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON field05+=digitorspace+ SEMICOLON (field06+=string+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON field08+=digitorspace+ SEMICOLON (field09+=string+)? SEMICOLON (field10+=stringWithSemicolon+)? compileUnit
	;

v4_ValidityDateServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? compileUnit
	;

v4_VatServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? compileUnit
	;

v4_WorkServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=digitorspace+)? compileUnit
	;

v5_ArbaServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=digitorspace+)? compileUnit
	;

v5_ArbsServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=stringWithSemicolon+)? compileUnit
	;

v5_ArticlePartlist123SetRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=string+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? compileUnit
	;

v5_ArticlePartlistLSetRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=string+)? SEMICOLON (field09+=string+)? SEMICOLON (field10+=digitorspace+)? compileUnit
	;

v5_ArticleRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=stringWithSemicolon+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=stringWithSemicolon+)? SEMICOLON (field12+=stringWithSemicolon+)? SEMICOLON (field13+=stringWithSemicolon+)? SEMICOLON (field14+=stringWithSemicolon+)? SEMICOLON (field15+=stringWithSemicolon+)? SEMICOLON (field16+=stringWithSemicolon+)? SEMICOLON (field17+=stringWithSemicolon+)? SEMICOLON (field18+=stringWithSemicolon+)? SEMICOLON (field19+=digitorspace+)? SEMICOLON (field20+=stringWithSemicolon+)? SEMICOLON (field21+=digitorspace+)? SEMICOLON (field22+=stringWithSemicolon+)? SEMICOLON (field23+=digitorspace+)? SEMICOLON (field24+=stringWithSemicolon+)? SEMICOLON (field25+=digitorspace+)? SEMICOLON (field26+=digitorspace+)? SEMICOLON (field27+=stringWithSemicolon+)? SEMICOLON (field28+=stringWithSemicolon+)? SEMICOLON (field29+=digitorspace+)? compileUnit
	;

v5_BaufServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=string+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=string+)? SEMICOLON (field11+=string+)? SEMICOLON (field12+=digitorspace+)? SEMICOLON (field13+=digitorspace+)? SEMICOLON (field14+=digitorspace+)? SEMICOLON (field15+=digitorspace+)? SEMICOLON (field16+=digitorspace+)? SEMICOLON (field17+=digitorspace+)? SEMICOLON (field18+=string+)? SEMICOLON (field19+=digitorspace+)? SEMICOLON (field20+=digitorspace+)? SEMICOLON (field21+=digitorspace+)? SEMICOLON (field22+=stringWithSemicolon+)? SEMICOLON (field23+=stringWithSemicolon+)? SEMICOLON (field24+=stringWithSemicolon+)? SEMICOLON (field25+=stringWithSemicolon+)? SEMICOLON (field26+=digitorspace+)? compileUnit
	;

v5_ControlRecord
	: field01+=letter? SEMICOLON (field02+=stringWithSemicolon+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=stringWithSemicolon+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=stringWithSemicolon+)? SEMICOLON (field09+=stringWithSemicolon+)? compileUnit
	;

v5_CustomsTariffServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=stringWithSemicolon+)? compileUnit
	;

v5_DangerousGgvsServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=stringWithSemicolon+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=stringWithSemicolon+)? SEMICOLON (field12+=digitorspace+)? SEMICOLON (field13+=stringWithSemicolon+)? compileUnit
	;

v5_DangerousVbfServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=stringWithSemicolon+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? compileUnit
	;

v5_DateBasedManualSelectionSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=string+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? SEMICOLON (field12+=digitorspace+)? SEMICOLON (field13+=digitorspace+)? SEMICOLON (field14+=digitorspace+)? SEMICOLON (field15+=digitorspace+)? SEMICOLON (field16+=digitorspace+)? compileUnit
	;

v5_DeletionOrArticleNumberChangeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=stringWithSemicolon+)? SEMICOLON (field05+=digitorspace+)? compileUnit
	;

v5_DimensionRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? compileUnit
	;

v5_Din4000ServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=stringWithSemicolon+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=stringWithSemicolon+)? SEMICOLON (field12+=stringWithSemicolon+)? SEMICOLON (field13+=stringWithSemicolon+)? SEMICOLON (field14+=stringWithSemicolon+)? SEMICOLON (field15+=stringWithSemicolon+)? SEMICOLON (field16+=stringWithSemicolon+)? SEMICOLON (field17+=stringWithSemicolon+)? SEMICOLON (field18+=stringWithSemicolon+)? SEMICOLON (field19+=stringWithSemicolon+)? SEMICOLON (field20+=stringWithSemicolon+)? SEMICOLON (field21+=stringWithSemicolon+)? SEMICOLON (field22+=stringWithSemicolon+)? SEMICOLON (field23+=stringWithSemicolon+)? SEMICOLON (field24+=stringWithSemicolon+)? SEMICOLON (field25+=stringWithSemicolon+)? SEMICOLON (field26+=stringWithSemicolon+)? SEMICOLON (field27+=stringWithSemicolon+)? SEMICOLON (field28+=stringWithSemicolon+)? compileUnit
	;

v5_DiscountGroupRecord
	: field01+=letter? SEMICOLON (field02+=stringWithSemicolon+)? SEMICOLON (field03+=digitorspace+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=stringWithSemicolon+)? compileUnit
	;

v5_FooterRecord
	: field01+=letter? SEMICOLON (field02+=digitorspace+)? SEMICOLON (field03+=stringWithSemicolon+)? compileUnit
	;

v5_GraphicsRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=stringWithSemicolon+)? compileUnit
	;

v5_HeaderRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=stringWithSemicolon+)? SEMICOLON (field09+=stringWithSemicolon+)? SEMICOLON (field10+=stringWithSemicolon+)? SEMICOLON (field11+=stringWithSemicolon+)? SEMICOLON (field12+=stringWithSemicolon+)? SEMICOLON (field13+=stringWithSemicolon+)? SEMICOLON (field14+=stringWithSemicolon+)? SEMICOLON (field15+=stringWithSemicolon+)? compileUnit
	;

v5_PriceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=digitorspace+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? SEMICOLON (field12+=digitorspace+)? SEMICOLON (field13+=digitorspace+)? compileUnit
	;

v5_ProductGroupRecord
	: field01+=letter? SEMICOLON (field02+=stringWithSemicolon+)? SEMICOLON (field03+=stringWithSemicolon+)? SEMICOLON (field04+=stringWithSemicolon+)? compileUnit
	;

v5_QuantityBasedManualSelectionSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=stringWithSemicolon+)? SEMICOLON (field07+=stringWithSemicolon+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=string+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? SEMICOLON (field12+=digitorspace+)? SEMICOLON (field13+=digitorspace+)? SEMICOLON (field14+=digitorspace+)? SEMICOLON (field15+=digitorspace+)? SEMICOLON (field16+=digitorspace+)? compileUnit
	;

v5_RawMaterialGermanySurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=string+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? SEMICOLON (field12+=digitorspace+)? compileUnit
	;

v5_RawMaterialSurchargeRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=string+)? SEMICOLON (field06+=string+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=string+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? SEMICOLON (field12+=digitorspace+)? SEMICOLON (field13+=digitorspace+)? SEMICOLON (field14+=digitorspace+)? SEMICOLON (field15+=digitorspace+)? SEMICOLON (field16+=digitorspace+)? compileUnit
	;

v5_TextRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? SEMICOLON (field05+=digitorspace+)? SEMICOLON (field06+=stringWithSemicolon+)? compileUnit
	;

v5_ValidityDateServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? compileUnit
	;

v5_VatServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=digitorspace+)? compileUnit
	;

v5_Wst1ServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=digitorspace+)? SEMICOLON (field07+=digitorspace+)? SEMICOLON (field08+=digitorspace+)? SEMICOLON (field09+=digitorspace+)? SEMICOLON (field10+=digitorspace+)? SEMICOLON (field11+=digitorspace+)? compileUnit
	;

v5_Wst2ServiceRecord
	: field01+=letter? SEMICOLON (field02+=string+)? SEMICOLON (field03+=string+)? SEMICOLON (field04+=string+)? SEMICOLON (field05+=stringWithSemicolon+)? SEMICOLON (field06+=digitorspace+)? compileUnit
	;

stringWithSemicolon
	: string
	| SEMICOLON
	;

string
	: OTHER
	| letter
	| digitorspace
	| DASH
	;

digitorspace
	: DIGIT
	| SPACE
	;

letter
	: LETTER
	;

compileUnit
	: EOF
	;

DIGIT : [0-9] ;
SEMICOLON : ';' ;
DASH : '-' ;
SPACE : ' ' ;
LETTER : [a-zA-Z] ;
OTHER : . ;
