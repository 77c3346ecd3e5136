/*
 * Lists UGL inquiry document kinds, each tied to a two-letter code by its mapping attribute;
 * Unknown is the default member and has no code.
 */
using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    [UglEnumType]
    public enum UglInquiryType
    {
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "AN")]
        PriceInquiry,

        [EnumMapping(Value = "PA")]
        PriceOffer,

        [EnumMapping(Value = "BE")]
        Order,

        [EnumMapping(Value = "AB")]
        OrderConfirmation,

        [EnumMapping(Value = "TB")]
        CallOrder,

        /// <summary>
        /// "LS" also maps DeliveryNote in UglInvoiceType, so a code is unique only within its own
        /// enum.
        /// </summary>
        [EnumMapping(Value = "LS")]
        DeliveryNote
    }
}
