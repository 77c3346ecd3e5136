/*
 * For V5 records, supplies the decimal layout of a field that depends on another field of the same
 * record, and returns null where it has no rule. Discount group values and the three price
 * discounts follow a discount type: Factor gives (1, 3), while Discount, Surcharge or any other
 * value gives (2, 2). The ARBA work time follows ArbaFlag02, giving (5, 3) for hours and (7, 1)
 * otherwise. The governing field must already be set on the record when this runs.
 */
using Dravitia.ProductData.Datanorm.V5.Enums;
using Dravitia.ProductData.Datanorm.V5.Records;
using System.Reflection;

namespace Dravitia.ProductData.Datanorm.Serialization.V5
{
    internal static class VariableLengthDecimalValueDeserializerV5
    {
        public static VariableDecimalLength TryHandleDatanormV5Values(PropertyInfo propertyInfo, RecordBase record)
        {
            // Applies to every property declared directly on DiscountGroupRecord; a property
            // inherited from a base class reports that base class and is not matched.
            if (propertyInfo.DeclaringType == typeof(DiscountGroupRecord))
            {
                if (record is DiscountGroupRecord discountGroupRecord)
                {
                    return discountGroupRecord.DiscountType switch
                    {
                        DiscountType.Discount => new VariableDecimalLength(2, 2),
                        DiscountType.Factor => new VariableDecimalLength(1, 3),
                        DiscountType.Surcharge => new VariableDecimalLength(2, 2),
                        _ => new VariableDecimalLength(2, 2),
                    };
                }
            }

            // Each price discount is matched by name and reads the type field with the same
            // number: Discount01 uses DiscountType01, and so on. Other PriceRecord properties fall
            // through to the checks below and end at null.
            if (propertyInfo.DeclaringType == typeof(PriceRecord)
                && propertyInfo.Name == nameof(PriceRecord.Discount01))
            {
                if (record is PriceRecord priceRecord)
                {
                    return priceRecord.DiscountType01 switch
                    {
                        DiscountType.Discount => new VariableDecimalLength(2, 2),
                        DiscountType.Factor => new VariableDecimalLength(1, 3),
                        DiscountType.Surcharge => new VariableDecimalLength(2, 2),
                        _ => new VariableDecimalLength(2, 2),
                    };
                }
            }

            if (propertyInfo.DeclaringType == typeof(PriceRecord)
                && propertyInfo.Name == nameof(PriceRecord.Discount02))
            {
                if (record is PriceRecord priceRecord)
                {
                    return priceRecord.DiscountType02 switch
                    {
                        DiscountType.Discount => new VariableDecimalLength(2, 2),
                        DiscountType.Factor => new VariableDecimalLength(1, 3),
                        DiscountType.Surcharge => new VariableDecimalLength(2, 2),
                        _ => new VariableDecimalLength(2, 2),
                    };
                }
            }

            if (propertyInfo.DeclaringType == typeof(PriceRecord)
                && propertyInfo.Name == nameof(PriceRecord.Discount03))
            {
                if (record is PriceRecord priceRecord)
                {
                    return priceRecord.DiscountType03 switch
                    {
                        DiscountType.Discount => new VariableDecimalLength(2, 2),
                        DiscountType.Factor => new VariableDecimalLength(1, 3),
                        DiscountType.Surcharge => new VariableDecimalLength(2, 2),
                        _ => new VariableDecimalLength(2, 2),
                    };
                }
            }

            if (propertyInfo.DeclaringType == typeof(ArbaServiceRecord)
                && propertyInfo.Name == nameof(ArbaServiceRecord.Worktime))
            {
                if (record is ArbaServiceRecord arbaServiceRecord)
                {
                    // Any flag value other than WorkingTimeInHours picks (7, 1).
                    return (arbaServiceRecord.ArbaFlag02 == ArbaFlag02.WorkingTimeInHours)
                        ? new VariableDecimalLength(5, 3)
                        : new VariableDecimalLength(7, 1);
                }
            }

            // A null tells VariableLengthDecimalValueDeserializer to try the V4 rules next.
            return null;
        }
    }
}
