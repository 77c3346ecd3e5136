/*
 * Maps each Datanorm V5 record type to a factory for an empty record object, which
 * RecordDeserializerV5 fills in afterwards. Surcharge, service and part-list records choose their
 * class from a field in the raw line; the other factories ignore the line. A surcharge or service
 * line that matches no class gets null, so no record is produced for it.
 */
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.Serialization.EnumConversion;
using Dravitia.ProductData.Datanorm.V5.Enums;
using Dravitia.ProductData.Datanorm.V5.Records;
using System;
using System.Collections.Generic;

namespace Dravitia.ProductData.Datanorm.Serialization.V5
{
    public static class RecordDeserializationActivatorV5
    {
        /// <summary>
        /// Unlike the V4 table, this one includes GraphicsRecord and always creates the same
        /// DimensionRecord class, whatever the line holds.
        /// </summary>
        public static IReadOnlyDictionary<RecordType, Func<string[], RecordBase>> RecordActivatorByType { get; } = new Dictionary<RecordType, Func<string[], RecordBase>>
        {
            { RecordType.HeaderRecord, (_) => new HeaderRecord() },
            { RecordType.FooterRecord, (_) => new FooterRecord() },
            { RecordType.InsertTextRecord, (_) => new FooterRecord() },
            { RecordType.ControlRecord, (_) => new ControlRecord() },
            { RecordType.ProductGroupRecord, (_) => new ProductGroupRecord() },
            { RecordType.DiscountGroupsRecord, (_) => new DiscountGroupRecord() },
            { RecordType.ArticleRecord, (_) => new ArticleRecord() },
            { RecordType.DeletionOrArticleNumberChangeRecord, (_) => new DeletionOrArticleNumberChangeRecord() },
            { RecordType.TextRecord, (_) => new TextRecord() },
            { RecordType.DimensionRecord, (_) => new DimensionRecord() },
            { RecordType.GraphicsRecord, (_) => new GraphicsRecord() },
            { RecordType.SurchargeRecord, (datanormLineRaw) =>
                {
                    // Inline logic instead of falling back to GetSurchargeType to support
                    // the legacy implementations for surcharge record types.
                    if (datanormLineRaw.Length >= 5)
                    {
                        // Field 4 picks the surcharge kind. Here the codes run from 1 to 3 and are
                        // compared exactly after trimming.
                        switch (datanormLineRaw[4].Trim())
                        {
                            // Manual selection
                            case "1":
                            {
                                // The base indicator is in field 13, so this check needs at least
                                // 14 fields. Shorter lines, or any indicator other than Date, give
                                // the quantity-based record; there is no string-based variant
                                // here.
                                if (datanormLineRaw.Length >= 14)
                                {
                                    var scaledPricesConsiderationBasedOn
                                        = (SurchargeBaseIndicator) EnumDeserializer.GetEnumValue(
                                            datanormLineRaw[13].Trim(),
                                            typeof(SurchargeBaseIndicator));
                                    if (scaledPricesConsiderationBasedOn == SurchargeBaseIndicator.Date)
                                    {
                                        return new DateBasedManualSelectionSurchargeRecord();
                                    }
                                }
                                return new QuantityBasedManualSelectionSurchargeRecord();
                            }
                            // Raw material surcharge
                            case "2":
                                return new RawMaterialSurchargeRecord();
                            // Raw material surcharge germany
                            case "3":
                                return new RawMaterialGermanySurchargeRecord();
                        }
                    }
                    // A line with fewer than five fields, or an unlisted code, yields null, so no
                    // record is produced for it.
                    return null;
                }
            },
            { RecordType.PriceRecord, (_) => new PriceRecord() },
            { RecordType.ServiceRecord, (datanormLineRaw) =>
                {
                    if (datanormLineRaw.Length >= 3)
                    {
                        // Compared after trimming and upper-casing, so "wst1 " creates
                        // Wst1ServiceRecord. "4000" is matched as text.
                        var serviceRecordType = datanormLineRaw[2].Trim().ToUpperInvariant();
                        switch (serviceRecordType)
                        {
                            case "WST1":
                                return new Wst1ServiceRecord();
                            case "WST2":
                                return new Wst2ServiceRecord();
                            case "4000":
                                return new Din4000ServiceRecord();
                            case "ARBA":
                                return new ArbaServiceRecord();
                            case "ARBS":
                                return new ArbsServiceRecord();
                            case "BAUF":
                                return new BaufServiceRecord();
                            case "BAUG":
                                return new DangerousGgvsServiceRecord();
                            case "BAUV":
                                return new DangerousVbfServiceRecord();
                            case "INST":
                                return new CustomsTariffServiceRecord();
                            case "TERMIN-1":
                                return new ValidityDateServiceRecord();
                            case "MWST-1":
                                return new VatServiceRecord();
                        }
                    }

                    // Lines with fewer than three fields, or an unlisted service kind, give no
                    // record.
                    return null;
                }
            },
            { RecordType.ArticlePartlist, (datanormLineRaw) =>
                {
                    // Field 3 equal to "L" in either case, after trimming, selects
                    // ArticlePartlistLSetRecord. Any other value, or a line with fewer than four
                    // fields, gives ArticlePartlist123SetRecord, so a part-list line always yields
                    // a record.
                    if (datanormLineRaw.Length >= 4
                        && string.Equals(datanormLineRaw[3].Trim(), "L", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return new ArticlePartlistLSetRecord();
                    }
                    return new ArticlePartlist123SetRecord();
                }
            }
        };
    }
}
