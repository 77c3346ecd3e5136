/*
 * Lists UGL invoice kinds with two-letter mapping codes; Unknown is the default member and carries
 * no code.
 */
using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    [UglEnumType]
    public enum UglInvoiceType
    {
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "RG")]
        Invoice,

        [EnumMapping(Value = "GS")]
        CreditNote,

        [EnumMapping(Value = "LS")]
        DeliveryNote
    }
}
