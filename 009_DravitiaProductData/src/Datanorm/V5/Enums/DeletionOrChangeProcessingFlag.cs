/*
 * Pairs two processing flags with letters, "L" for Deletion and "A" for Change; unlike
 * ProcessingFlag, it has no "N" member.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum DeletionOrChangeProcessingFlag
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "L")]
        Deletion = 1,
        [EnumMapping(Value = "A")]
        Change = 2,
    }
}
