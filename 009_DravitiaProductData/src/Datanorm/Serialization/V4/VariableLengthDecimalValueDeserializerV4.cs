/*
 * For V4 records, decides the VariableDecimalLength of a decimal field whose layout depends on
 * another field of the same record. Discount group values follow the record's DiscountType, and
 * the six price-change discount values each follow their own flag property. A factor gets (1, 3)
 * and every other case (2, 2). Null means no rule applies, so the caller can try elsewhere.
 */
using Dravitia.ProductData.Datanorm.V4.Enums;
using Dravitia.ProductData.Datanorm.V4.Records;
using System.Reflection;

namespace Dravitia.ProductData.Datanorm.Serialization.V4
{
    internal static class VariableLengthDecimalValueDeserializerV4
    {
        public static VariableDecimalLength TryHandleDatanormV4Values(PropertyInfo propertyInfo, RecordBase record)
        {
            // Matching on DeclaringType covers every property declared directly on
            // DiscountGroupRecord, not only the discount value. A property inherited from a base
            // class reports that base class and is not matched.
            if (propertyInfo.DeclaringType == typeof(DiscountGroupRecord))
            {
                // DiscountType must already hold its parsed value when this runs; otherwise its
                // default value decides the layout.
                if (record is DiscountGroupRecord discountGroupRecord)
                {
                    return discountGroupRecord.DiscountType switch
                    {
                        DiscountType.Discount => new VariableDecimalLength(2, 2),
                        DiscountType.Factor => new VariableDecimalLength(1, 3),
                        _ => new VariableDecimalLength(2, 2),
                    };
                }
            }

            if (propertyInfo.DeclaringType == typeof(PriceChangeRecord))
            {
                if (record is PriceChangeRecord priceChangeRecord)
                {
                    // The flags for a field like 7-1b start at index 2.
                    // The flags field is "-1bc" with 4 chars in the Datanorm spec (https://www.datanorm.de/userdocs/download/file/8/221),
                    // so the actual field value is 1b:2-3 and 1c:4-5, which is b2-3=[blank], c4-5=[blank]
                    // Instead of b,c it can also contain a,b.
                    PriceChangeDiscountFlag flag = PriceChangeDiscountFlag.Unknown;
                    // Each discount property reads the flag with the same suffix; for example,
                    // Discount02c reads PriceChangeDiscountFlag02c. Any other property of the
                    // record gets no custom rule.
                    switch (propertyInfo.Name)
                    {
                        case nameof(PriceChangeRecord.Discount01b):
                            flag = priceChangeRecord.PriceChangeDiscountFlag01b;
                            break;
                        case nameof(PriceChangeRecord.Discount01c):
                            flag = priceChangeRecord.PriceChangeDiscountFlag01c;
                            break;
                        case nameof(PriceChangeRecord.Discount02b):
                            flag = priceChangeRecord.PriceChangeDiscountFlag02b;
                            break;
                        case nameof(PriceChangeRecord.Discount02c):
                            flag = priceChangeRecord.PriceChangeDiscountFlag02c;
                            break;
                        case nameof(PriceChangeRecord.Discount03b):
                            flag = priceChangeRecord.PriceChangeDiscountFlag03b;
                            break;
                        case nameof(PriceChangeRecord.Discount03c):
                            flag = priceChangeRecord.PriceChangeDiscountFlag03c;
                            break;
                        default:
                            return null; // No custom handling
                    }

                    // Only the Factor flag changes the layout. Unknown and every other flag value
                    // give (2, 2).
                    return flag == PriceChangeDiscountFlag.Factor
                          ? new VariableDecimalLength(1, 3)
                          : new VariableDecimalLength(2, 2);
                }
            }

            // Null also covers a record whose runtime type does not match the property's declaring
            // type.
            return null;
        }
    }
}
