/*
 * Pairs processing flags with the letters "N" (New), "A" (Change) and "L" (Delete);
 * DeletionOrChangeProcessingFlag uses the same "A" and "L", but there the deletion member has
 * number 1, not 3.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum ProcessingFlag
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "N")]
        New = 1,
        [EnumMapping(Value = "A")]
        Change = 2,
        [EnumMapping(Value = "L")]
        Delete = 3,
    }
}
