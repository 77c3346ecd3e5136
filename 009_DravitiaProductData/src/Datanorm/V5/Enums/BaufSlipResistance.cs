/*
 * Pairs slip-resistance ranges with the codes "9" to "13"; each enum number is eight below its
 * code, so ThreeToTen is 1 with "9" and MoreThanThirtyfive is 5 with "13".
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufSlipResistance
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "9")]
        ThreeToTen = 1,
        [EnumMapping(Value = "10")]
        MoreThanTen = 2,
        [EnumMapping(Value = "11")]
        NineteenToTwentyseven = 3,
        [EnumMapping(Value = "12")]
        TwentysevenToThirtyfive = 4,
        [EnumMapping(Value = "13")]
        MoreThanThirtyfive = 5,
    }
}
