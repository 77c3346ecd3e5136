/*
 * Maps each Datanorm V4 record type to a factory that creates an empty record object of the right
 * class. RecordDeserializerV4 calls the factory with the split line and then fills the record's
 * properties. Most factories ignore the fields, but surcharge, dimension and service records
 * choose a subclass by reading a sub-type field from the raw line. A surcharge or service line
 * that matches no subclass gets null, which the deserializer passes on as no record.
 */
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.Serialization.EnumConversion;
using Dravitia.ProductData.Datanorm.V4.Enums;
using Dravitia.ProductData.Datanorm.V4.Records;
using System;
using System.Collections.Generic;

namespace Dravitia.ProductData.Datanorm.Serialization.V4
{
    public static class RecordDeserializationActivatorV4
    {
        /// <summary>
        /// The key comes from field 0 of the line. Each factory receives the whole split line,
        /// field 0 included, so index 4 is the fifth field, and it must check the array length
        /// before indexing.
        /// </summary>
        public static IReadOnlyDictionary<RecordType, Func<string[], RecordBase>> RecordActivatorByType { get; } = new Dictionary<RecordType, Func<string[], RecordBase>>
        {
            { RecordType.HeaderRecord, (_) => new HeaderRecord() },
            { RecordType.ArticlePartlist, _ => new ArticlePartlistRecord() },
            { RecordType.ArticleRecord, _ => new ArticleRecord01() },
            { RecordType.DeletionOrArticleNumberChangeRecord, _ => new ArticleRecord02() },
            { RecordType.ControlRecord, _ => new ControlRecord() },
            { RecordType.DiscountGroupsRecord, _ => new DiscountGroupRecord() },
            { RecordType.TextRecord, _ => new TextRecord() },
            { RecordType.PriceRecord, _ => new PriceChangeRecord() },
            { RecordType.InsertTextRecord, _ => new InsertTextRecord() },
            { RecordType.FooterRecord, _ => new InsertTextRecord() },
            { RecordType.ProductGroupRecord, _ => new ProductGroupRecord() },
            { RecordType.SurchargeRecord, (datanormLineRaw) =>
                {
                    // Inline logic instead of falling back to GetSurchargeType to support
                    // the legacy implementations for surcharge record types.
                    if (datanormLineRaw.Length >= 5)
                    {
                        // Field 4 picks the surcharge kind. It is trimmed but compared exactly, so
                        // "01" or an unknown code matches no case and ends at the null below.
                        switch (datanormLineRaw[4].Trim())
                        {
                            // Scaled prices
                            case "1":
                            {
                                // Field 5 says what the scaled prices are based on. If that field
                                // is absent, or holds any value other than Date or Other, the
                                // quantity-based record is used.
                                if (datanormLineRaw.Length >= 6)
                                {
                                    // GetEnumValue throws NotImplementedException if
                                    // ManualSelectionSurchargeBase is not registered in
                                    // DatanormEnumLookupHelper. Unknown text gives the enum's
                                    // default value, which then goes through the two comparisons.
                                    var scaledPricesConsiderationBasedOn
                                        = (ManualSelectionSurchargeBase) EnumDeserializer.GetEnumValue(
                                            datanormLineRaw[5].Trim(),
                                            typeof(ManualSelectionSurchargeBase));
                                    if (scaledPricesConsiderationBasedOn == ManualSelectionSurchargeBase.Date)
                                    {
                                        return new DateBasedScaledPricesSurchargeRecord();
                                    }

                                    if (scaledPricesConsiderationBasedOn == ManualSelectionSurchargeBase.Other)
                                    {
                                        return new StringBasedScaledPricesSurchargeRecord();
                                    }
                                }
                                return new QuantityBasedScaledPricesSurchargeRecord();
                            }
                            // Manual selection
                            case "2":
                            {
                                // Manual selection makes the same three-way choice on field 5. For
                                // example, field 4 "2" with a field 5 that maps to
                                // ManualSelectionSurchargeBase.Date yields
                                // DateBasedManualSelectionSurchargeRecord.
                                if (datanormLineRaw.Length >= 6)
                                {
                                    var manualSelectionConsiderationBasedOn
                                        = (ManualSelectionSurchargeBase) EnumDeserializer.GetEnumValue(
                                            datanormLineRaw[5].Trim(),
                                            typeof(ManualSelectionSurchargeBase));
                                    if (manualSelectionConsiderationBasedOn == ManualSelectionSurchargeBase.Date)
                                    {
                                        return new DateBasedManualSelectionSurchargeRecord();
                                    }

                                    if (manualSelectionConsiderationBasedOn == ManualSelectionSurchargeBase.Other)
                                    {
                                        return new StringBasedManualSelectionSurchargeRecord();
                                    }
                                }
                                return new QuantityBasedManualSelectionSurchargeRecord();
                            }
                            // Raw material surcharge
                            case "3":
                                // Codes 3, 4 and 5 map straight to one class each, without reading
                                // field 5.
                                return new RawMaterialSurchargeRecord();
                            // Raw material surcharge germany
                            case "4":
                                return new RawMaterialGermanySurchargeRecord();
                            // Special surcharge
                            case "5":
                                return new SpecialSurchargeRecord();
                        }
                    }
                    // Reached when the line has fewer than five fields or field 4 matches no case.
                    // The null makes RecordDeserializerV4 return null without filling any fields.
                    return null;
                }
            },
            { RecordType.DimensionRecord, (datanormLineRaw) =>
                {
                    // Inline logic instead of falling back to GetDimensionRecordType to support
                    // the legacy implementations for the dimension record types.
                    if (datanormLineRaw.Length >= 5)
                    {
                        // Field 4 is the dimension indicator. It is trimmed here, and GetEnumValue
                        // trims and upper-cases it again before the lookup.
                        var dimensionType
                             = (DimensionRecordIndicator) EnumDeserializer.GetEnumValue(
                                 datanormLineRaw[4].Trim(),
                                 typeof(DimensionRecordIndicator));
                        switch (dimensionType)
                        {
                            case DimensionRecordIndicator.FreeText:
                                return new FreeTextDimensionRecord();
                            case DimensionRecordIndicator.InsertTextReference:
                                return new InsertTextReferenceDimensionRecord();
                            case DimensionRecordIndicator.LongTextReference:
                                return new LongTextReferenceDimensionRecord();
                        }
                    }
                    // Short lines, and indicators outside the three cases (including the enum
                    // default given for unknown text), fall back to a free-text dimension record,
                    // so a dimension line always yields a record.
                    return new FreeTextDimensionRecord();
                }
            },
            { RecordType.ServiceRecord, (datanormLineRaw) =>
                {
                    if (datanormLineRaw.Length >= 3)
                    {
                        // Field 2 names the service kind and is compared after trimming and
                        // upper-casing. For example, " mwst-1" becomes "MWST-1" and creates
                        // VatServiceRecord.
                        var serviceRecordType = datanormLineRaw[2].Trim().ToUpperInvariant();
                        switch (serviceRecordType)
                        {
                            case "WERKSTOFF-1":
                                return new MaterialServiceRecord();
                            case "MWST-1":
                                return new VatServiceRecord();
                            case "TERMIN-1":
                                return new ValidityDateServiceRecord();
                            case "ARBEIT-1":
                                return new WorkServiceRecord();
                        }
                    }

                    // Lines with fewer than three fields, or an unlisted service kind, give no
                    // record.
                    return null;
                }
            }
        };
    }
}
