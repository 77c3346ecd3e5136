/*
 * Turns the next record of a Datanorm parse into a flat array of field strings, choosing which
 * parser rule to run from the record class the caller names. BuildRecordArray compares that type's
 * full name with a fixed list of V4 and V5 record classes. The first exact match calls the
 * matching v4_ or v5_ rule on the given DatanormParser and passes each numbered field of the
 * returned context, in order, through FieldContentReader.GetFieldContent. Slot i of the result
 * holds field i+1. The parser is the only shared state: each call runs at most one rule on it, and
 * a type not on the list throws before any rule runs.
 */
using System;

namespace Dravitia.ProductData.Datanorm.ANTLR
{
    /// <summary>
    /// Has no fields of its own, so the result depends only on the requested type and on where the
    /// parser stands. Two calls on the same parser therefore give different results depending on
    /// their order, because each successful call consumes one record's worth of input.
    /// </summary>
    internal static class AntlrRecordArrayBuilder
    {
        /// <summary>
        /// Precondition: recordType must not be null, because FullName is read before any test and
        /// a null reference throws NullReferenceException there. The parser is expected to sit at
        /// the start of a record of the requested kind; the method neither peeks ahead nor checks
        /// that, it just runs the rule tied to the type. Each call returns a new array whose length
        /// depends on the type, from 3 for the V5 footer to 29 for the V4 price-change and V5
        /// article records, so callers cannot assume a fixed width.
        /// </summary>
        public static string[] BuildRecordArray(DatanormParser parser, Type recordType)
        {
            // FullName includes the namespace, which is what lets V4 and V5 classes with the same
            // short name, such as ControlRecord, HeaderRecord or TextRecord, reach different
            // rules. For a generic type parameter or an open generic, FullName is null. Null
            // equals none of the literals below, so such a type passes every test and ends at the
            // NotSupportedException.
            var typeFullName = recordType.FullName;
            // String == compares ordinally and case-sensitively against the whole full name. A
            // derived class, a renamed class or one moved to another namespace therefore does not
            // match and falls through to the throw. Tests run top to bottom and each match
            // returns, so branch n costs n comparisons. All literals differ, so reordering changes
            // only that cost, never the outcome. This first branch handles the V4 part-list
            // record.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.ArticlePartlistRecord")
            {
                // An ANTLR rule method parses from the parser's current token position. This call
                // therefore consumes the record, and the field labels below are read only after it
                // returns.
                var fieldContext = parser.v4_ArticlePartlistRecord();
                // Element order follows the field numbers: index 0 holds _field01 and index 9
                // holds _field10, giving 10 entries. C# evaluates array-initializer elements left
                // to right, so GetFieldContent runs once per field in ascending order.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10)
                };
            }
            // Second comparison. V4 article data is matched as two separate classes,
            // ArticleRecord01 and ArticleRecord02, each with its own rule and width, while V5 has
            // a single ArticleRecord much further down.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.ArticleRecord01")
            {
                // Each branch declares its own fieldContext inside its own block, so the name can
                // repeat. Its static type differs per rule, which is why the field labels are
                // reached without casts.
                var fieldContext = parser.v4_ArticleRecord01();
                // Thirteen entries; _field13 lands at index 12.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13)
                };
            }
            // Third comparison. The 01 and 02 names share everything up to the last two
            // characters, and only full equality separates them. A prefix or contains test here
            // would send 02 records to the 01 rule.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.ArticleRecord02")
            {
                var fieldContext = parser.v4_ArticleRecord02();
                // Sixteen entries, three more than ArticleRecord01; index 15 holds _field16.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16)
                };
            }
            // V4 ControlRecord, fourth comparison. The V5 class with the same short name is tested
            // at position 33 and yields 9 entries instead of these 4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.ControlRecord")
            {
                var fieldContext = parser.v4_ControlRecord();
                // Four entries, indexes 0 to 3, the narrowest width among the V4 branches, shared
                // with the validity-date and VAT service records.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04)
                };
            }
            // Fifth comparison. The V4 date-based manual-selection surcharge gives 11 values,
            // while its V5 namesake gives 16. Code that reads a fixed index from the result has to
            // know which version produced it.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.DateBasedManualSelectionSurchargeRecord")
            {
                // Runs the V4 rule only; the v5_ rule with the same suffix is reached solely
                // through the V5 full name.
                var fieldContext = parser.v4_DateBasedManualSelectionSurchargeRecord();
                // Eleven entries; index 10 holds _field11.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Sixth comparison. The date-, quantity- and string-based scaled-price surcharges
            // appear only with V4 full names in this method. A class of the same short name under
            // the V5 namespace matches nothing here and reaches the throw.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.DateBasedScaledPricesSurchargeRecord")
            {
                var fieldContext = parser.v4_DateBasedScaledPricesSurchargeRecord();
                // Eleven entries, the same width as the manual-selection variant above but filled
                // by a different rule.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Seventh comparison. The V4 discount group yields 6 values, one more than the V5
            // class of the same short name at position 41.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.DiscountGroupRecord")
            {
                var fieldContext = parser.v4_DiscountGroupRecord();
                // Indexes 0 to 5 map to _field01 to _field06.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06)
                };
            }
            // Eighth comparison; the free-text dimension rule.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.FreeTextDimensionRecord")
            {
                var fieldContext = parser.v4_FreeTextDimensionRecord();
                // Eleven entries, index 10 being the last.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Ninth comparison. The V4 header yields 8 values; the V5 header at position 44 yields
            // 15.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.HeaderRecord")
            {
                var fieldContext = parser.v4_HeaderRecord();
                // Index 7 holds _field08, the last slot of the V4 header array.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08)
                };
            }
            // Tenth comparison. The insert-text rule fills 10 values, one fewer than the
            // reference-dimension variant that follows.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.InsertTextRecord")
            {
                var fieldContext = parser.v4_InsertTextRecord();
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10)
                };
            }
            // Eleventh comparison. This name begins with InsertText, but the exact equality above
            // kept it from being caught by the InsertTextRecord branch, and this test in turn
            // matches nothing else.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.InsertTextReferenceDimensionRecord")
            {
                var fieldContext = parser.v4_InsertTextReferenceDimensionRecord();
                // Eleven entries, index 10 holding _field11.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Twelfth comparison; the long-text reference-dimension rule, with the same width as
            // the insert-text reference-dimension record.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.LongTextReferenceDimensionRecord")
            {
                var fieldContext = parser.v4_LongTextReferenceDimensionRecord();
                // Eleven entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Thirteenth comparison; the material service record.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.MaterialServiceRecord")
            {
                var fieldContext = parser.v4_MaterialServiceRecord();
                // Eleven entries, indexes 0 to 10.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Fourteenth comparison. The V4 price-change record ties with the V5 ArticleRecord as
            // the widest result in this method.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.PriceChangeRecord")
            {
                // The rule must have filled all 29 labels before the array is built, since every
                // one of them is read unconditionally below.
                var fieldContext = parser.v4_PriceChangeRecord();
                // Twenty-nine entries; index 28 holds _field29. Reading index 29 or beyond throws
                // IndexOutOfRangeException.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16),
                    FieldContentReader.GetFieldContent(fieldContext._field17),
                    FieldContentReader.GetFieldContent(fieldContext._field18),
                    FieldContentReader.GetFieldContent(fieldContext._field19),
                    FieldContentReader.GetFieldContent(fieldContext._field20),
                    FieldContentReader.GetFieldContent(fieldContext._field21),
                    FieldContentReader.GetFieldContent(fieldContext._field22),
                    FieldContentReader.GetFieldContent(fieldContext._field23),
                    FieldContentReader.GetFieldContent(fieldContext._field24),
                    FieldContentReader.GetFieldContent(fieldContext._field25),
                    FieldContentReader.GetFieldContent(fieldContext._field26),
                    FieldContentReader.GetFieldContent(fieldContext._field27),
                    FieldContentReader.GetFieldContent(fieldContext._field28),
                    FieldContentReader.GetFieldContent(fieldContext._field29)
                };
            }
            // Fifteenth comparison. The V4 product group yields 6 values against 4 for its V5
            // namesake.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.ProductGroupRecord")
            {
                var fieldContext = parser.v4_ProductGroupRecord();
                // Indexes 0 to 5.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06)
                };
            }
            // Sixteenth comparison. The quantity-based manual selection gives 11 values under V4
            // and 16 under V5, the same 11-to-16 gap as the date-based variant.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.QuantityBasedManualSelectionSurchargeRecord")
            {
                var fieldContext = parser.v4_QuantityBasedManualSelectionSurchargeRecord();
                // Eleven entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Seventeenth comparison; a V4-only scaled-price variant, like the date-based one at
            // position 6.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.QuantityBasedScaledPricesSurchargeRecord")
            {
                var fieldContext = parser.v4_QuantityBasedScaledPricesSurchargeRecord();
                // Eleven entries; index 10 is _field11.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Eighteenth comparison. The raw-material Germany surcharge yields 10 values under V4
            // and 12 under V5.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.RawMaterialGermanySurchargeRecord")
            {
                var fieldContext = parser.v4_RawMaterialGermanySurchargeRecord();
                // Ten entries, indexes 0 to 9.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10)
                };
            }
            // Nineteenth comparison. The two raw-material names differ by a whole word, so neither
            // branch can take the other's records. This one yields 11 values here and 16 under V5.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.RawMaterialSurchargeRecord")
            {
                var fieldContext = parser.v4_RawMaterialSurchargeRecord();
                // Eleven entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Twentieth comparison. SpecialSurchargeRecord appears only among the V4 names checked
            // by this method.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.SpecialSurchargeRecord")
            {
                var fieldContext = parser.v4_SpecialSurchargeRecord();
                // Eight entries; index 7 holds _field08.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08)
                };
            }
            // Twenty-first comparison. The string-based manual-selection surcharge, like its
            // scaled-price sibling, is listed only under V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.StringBasedManualSelectionSurchargeRecord")
            {
                var fieldContext = parser.v4_StringBasedManualSelectionSurchargeRecord();
                // Eleven entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Twenty-second comparison; the last of the V4 surcharge variants.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.StringBasedScaledPricesSurchargeRecord")
            {
                var fieldContext = parser.v4_StringBasedScaledPricesSurchargeRecord();
                // Eleven entries, the width shared by most V4 surcharge rules.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Twenty-third comparison. V4 TextRecord yields 10 values, V5 TextRecord 6.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.TextRecord")
            {
                var fieldContext = parser.v4_TextRecord();
                // Indexes 0 to 9 map to _field01 to _field10.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10)
                };
            }
            // Twenty-fourth comparison. The validity-date service has 4 values in both versions,
            // yet still needs two branches, because the full names differ and so do the rules
            // called, v4_ against v5_.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.ValidityDateServiceRecord")
            {
                var fieldContext = parser.v4_ValidityDateServiceRecord();
                // Four entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04)
                };
            }
            // Twenty-fifth comparison. The VAT service also has 4 values in both versions and is
            // likewise split by namespace.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.VatServiceRecord")
            {
                var fieldContext = parser.v4_VatServiceRecord();
                // Four entries, indexes 0 to 3.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04)
                };
            }
            // Twenty-sixth comparison and the last V4 branch. Any later match is a V5 class.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V4.Records.WorkServiceRecord")
            {
                var fieldContext = parser.v4_WorkServiceRecord();
                // Seven entries; index 6 holds _field07.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07)
                };
            }
            // Twenty-seventh comparison and the first V5 branch, reached only after all 26 V4
            // names have failed. Each V5 branch calls a v5_ rule, so a V5 type never runs a v4_
            // rule, even where the short names coincide.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ArbaServiceRecord")
            {
                // Same pattern as the V4 branches: one rule call, then the labels of its context.
                var fieldContext = parser.v5_ArbaServiceRecord();
                // Seven entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07)
                };
            }
            // Twenty-eighth comparison. ArbsServiceRecord differs from ArbaServiceRecord by one
            // letter; exact comparison keeps them apart, and they yield 8 and 7 values.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ArbsServiceRecord")
            {
                var fieldContext = parser.v5_ArbsServiceRecord();
                // Eight entries; index 7 holds _field08.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08)
                };
            }
            // Twenty-ninth comparison; the 123 set part-list rule.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ArticlePartlist123SetRecord")
            {
                var fieldContext = parser.v5_ArticlePartlist123SetRecord();
                // Eight entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08)
                };
            }
            // Thirtieth comparison. ArticlePartlistLSetRecord yields 10 values, two more than the
            // 123 set record.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ArticlePartlistLSetRecord")
            {
                var fieldContext = parser.v5_ArticlePartlistLSetRecord();
                // Ten entries, indexes 0 to 9.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10)
                };
            }
            // Thirty-first comparison. The V5 article record is a single class with 29 values,
            // while V4 spreads its article data over two classes of 13 and 16.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ArticleRecord")
            {
                var fieldContext = parser.v5_ArticleRecord();
                // Twenty-nine entries; _field29 sits at index 28, the highest index any branch
                // produces.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16),
                    FieldContentReader.GetFieldContent(fieldContext._field17),
                    FieldContentReader.GetFieldContent(fieldContext._field18),
                    FieldContentReader.GetFieldContent(fieldContext._field19),
                    FieldContentReader.GetFieldContent(fieldContext._field20),
                    FieldContentReader.GetFieldContent(fieldContext._field21),
                    FieldContentReader.GetFieldContent(fieldContext._field22),
                    FieldContentReader.GetFieldContent(fieldContext._field23),
                    FieldContentReader.GetFieldContent(fieldContext._field24),
                    FieldContentReader.GetFieldContent(fieldContext._field25),
                    FieldContentReader.GetFieldContent(fieldContext._field26),
                    FieldContentReader.GetFieldContent(fieldContext._field27),
                    FieldContentReader.GetFieldContent(fieldContext._field28),
                    FieldContentReader.GetFieldContent(fieldContext._field29)
                };
            }
            // Thirty-second comparison; BaufServiceRecord, third widest after the two 29-field
            // records.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.BaufServiceRecord")
            {
                var fieldContext = parser.v5_BaufServiceRecord();
                // Twenty-six entries; index 25 holds _field26.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16),
                    FieldContentReader.GetFieldContent(fieldContext._field17),
                    FieldContentReader.GetFieldContent(fieldContext._field18),
                    FieldContentReader.GetFieldContent(fieldContext._field19),
                    FieldContentReader.GetFieldContent(fieldContext._field20),
                    FieldContentReader.GetFieldContent(fieldContext._field21),
                    FieldContentReader.GetFieldContent(fieldContext._field22),
                    FieldContentReader.GetFieldContent(fieldContext._field23),
                    FieldContentReader.GetFieldContent(fieldContext._field24),
                    FieldContentReader.GetFieldContent(fieldContext._field25),
                    FieldContentReader.GetFieldContent(fieldContext._field26)
                };
            }
            // Thirty-third comparison. The V4 ControlRecord test at position 4 already failed for
            // this type because its namespace segment reads V4, so the V5 control record always
            // lands here.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ControlRecord")
            {
                var fieldContext = parser.v5_ControlRecord();
                // Nine entries, against 4 for V4.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09)
                };
            }
            // Thirty-fourth comparison; the customs-tariff service record.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.CustomsTariffServiceRecord")
            {
                var fieldContext = parser.v5_CustomsTariffServiceRecord();
                // Five entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05)
                };
            }
            // Thirty-fifth comparison. DangerousGgvsServiceRecord and DangerousVbfServiceRecord
            // share their prefix and suffix, but full equality still separates them, giving 13 and
            // 11 values.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.DangerousGgvsServiceRecord")
            {
                var fieldContext = parser.v5_DangerousGgvsServiceRecord();
                // Thirteen entries; index 12 holds _field13.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13)
                };
            }
            // Thirty-sixth comparison; the Vbf variant.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.DangerousVbfServiceRecord")
            {
                var fieldContext = parser.v5_DangerousVbfServiceRecord();
                // Eleven entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Thirty-seventh comparison. The V5 date-based manual-selection surcharge widens to 16
            // values, from 11 in V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.DateBasedManualSelectionSurchargeRecord")
            {
                var fieldContext = parser.v5_DateBasedManualSelectionSurchargeRecord();
                // Sixteen entries, indexes 0 to 15.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16)
                };
            }
            // Thirty-eighth comparison; a single rule covers both deletion and article-number
            // change records.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.DeletionOrArticleNumberChangeRecord")
            {
                var fieldContext = parser.v5_DeletionOrArticleNumberChangeRecord();
                // Five entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05)
                };
            }
            // Thirty-ninth comparison; the V5 dimension record. The V4 dimension classes above
            // carry extra words in their names, so none of them matches this full name.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.DimensionRecord")
            {
                var fieldContext = parser.v5_DimensionRecord();
                // Seven entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07)
                };
            }
            // Fortieth comparison. Din4000ServiceRecord yields 28 values, one short of the widest.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.Din4000ServiceRecord")
            {
                var fieldContext = parser.v5_Din4000ServiceRecord();
                // Twenty-eight entries; index 27 holds _field28.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16),
                    FieldContentReader.GetFieldContent(fieldContext._field17),
                    FieldContentReader.GetFieldContent(fieldContext._field18),
                    FieldContentReader.GetFieldContent(fieldContext._field19),
                    FieldContentReader.GetFieldContent(fieldContext._field20),
                    FieldContentReader.GetFieldContent(fieldContext._field21),
                    FieldContentReader.GetFieldContent(fieldContext._field22),
                    FieldContentReader.GetFieldContent(fieldContext._field23),
                    FieldContentReader.GetFieldContent(fieldContext._field24),
                    FieldContentReader.GetFieldContent(fieldContext._field25),
                    FieldContentReader.GetFieldContent(fieldContext._field26),
                    FieldContentReader.GetFieldContent(fieldContext._field27),
                    FieldContentReader.GetFieldContent(fieldContext._field28)
                };
            }
            // Forty-first comparison. The V5 discount group yields 5 values, one fewer than V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.DiscountGroupRecord")
            {
                var fieldContext = parser.v5_DiscountGroupRecord();
                // Five entries, indexes 0 to 4.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05)
                };
            }
            // Forty-second comparison. FooterRecord has the smallest result in the method, 3
            // values; the V4 names include no footer class.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.FooterRecord")
            {
                var fieldContext = parser.v5_FooterRecord();
                // Three entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03)
                };
            }
            // Forty-third comparison; the graphics record.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.GraphicsRecord")
            {
                var fieldContext = parser.v5_GraphicsRecord();
                // Eight entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08)
                };
            }
            // Forty-fourth comparison. The V5 header yields 15 values, nearly twice the V4
            // header's 8.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.HeaderRecord")
            {
                var fieldContext = parser.v5_HeaderRecord();
                // Fifteen entries; index 14 holds _field15.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15)
                };
            }
            // Forty-fifth comparison; the V5 price record. The V4 names include only a
            // price-change record, which has its own branch and 29 values.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.PriceRecord")
            {
                var fieldContext = parser.v5_PriceRecord();
                // Thirteen entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13)
                };
            }
            // Forty-sixth comparison. The V5 product group yields 4 values against 6 in V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ProductGroupRecord")
            {
                var fieldContext = parser.v5_ProductGroupRecord();
                // Four entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04)
                };
            }
            // Forty-seventh comparison; the V5 quantity-based manual-selection surcharge, with the
            // same 16-value width as the V5 date-based one.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.QuantityBasedManualSelectionSurchargeRecord")
            {
                var fieldContext = parser.v5_QuantityBasedManualSelectionSurchargeRecord();
                // Sixteen entries, indexes 0 to 15.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16)
                };
            }
            // Forty-eighth comparison; the V5 raw-material Germany surcharge, 12 values against 10
            // in V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.RawMaterialGermanySurchargeRecord")
            {
                var fieldContext = parser.v5_RawMaterialGermanySurchargeRecord();
                // Twelve entries; index 11 holds _field12.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12)
                };
            }
            // Forty-ninth comparison; the V5 raw-material surcharge, 16 values against 11 in V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.RawMaterialSurchargeRecord")
            {
                var fieldContext = parser.v5_RawMaterialSurchargeRecord();
                // Sixteen entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11),
                    FieldContentReader.GetFieldContent(fieldContext._field12),
                    FieldContentReader.GetFieldContent(fieldContext._field13),
                    FieldContentReader.GetFieldContent(fieldContext._field14),
                    FieldContentReader.GetFieldContent(fieldContext._field15),
                    FieldContentReader.GetFieldContent(fieldContext._field16)
                };
            }
            // Fiftieth comparison. The V5 text record yields 6 values, 4 fewer than V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.TextRecord")
            {
                var fieldContext = parser.v5_TextRecord();
                // Six entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06)
                };
            }
            // Fifty-first comparison; the V5 validity-date service, again 4 values.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.ValidityDateServiceRecord")
            {
                var fieldContext = parser.v5_ValidityDateServiceRecord();
                // Four entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04)
                };
            }
            // Fifty-second comparison; the V5 VAT service, 4 values as in V4.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.VatServiceRecord")
            {
                var fieldContext = parser.v5_VatServiceRecord();
                // Four entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04)
                };
            }
            // Fifty-third comparison. Wst1ServiceRecord and Wst2ServiceRecord differ in a single
            // digit and yield 11 and 6 values.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.Wst1ServiceRecord")
            {
                var fieldContext = parser.v5_Wst1ServiceRecord();
                // Eleven entries; index 10 holds _field11.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06),
                    FieldContentReader.GetFieldContent(fieldContext._field07),
                    FieldContentReader.GetFieldContent(fieldContext._field08),
                    FieldContentReader.GetFieldContent(fieldContext._field09),
                    FieldContentReader.GetFieldContent(fieldContext._field10),
                    FieldContentReader.GetFieldContent(fieldContext._field11)
                };
            }
            // Fifty-fourth and last comparison. A type reaches it only after every other literal
            // has failed, which is the slowest path through the method.
            if (typeFullName == "Dravitia.ProductData.Datanorm.V5.Records.Wst2ServiceRecord")
            {
                var fieldContext = parser.v5_Wst2ServiceRecord();
                // Six entries.
                return new string[]
                {
                    FieldContentReader.GetFieldContent(fieldContext._field01),
                    FieldContentReader.GetFieldContent(fieldContext._field02),
                    FieldContentReader.GetFieldContent(fieldContext._field03),
                    FieldContentReader.GetFieldContent(fieldContext._field04),
                    FieldContentReader.GetFieldContent(fieldContext._field05),
                    FieldContentReader.GetFieldContent(fieldContext._field06)
                };
            }

            // Reached when the full name matches none of the 54 literals, including when FullName
            // is null. No rule has been called, so this method has read nothing from the parser.
            // The exception is created without a message, so the unsupported type is not named in
            // it.
            throw new NotSupportedException();
        }
    }
}
