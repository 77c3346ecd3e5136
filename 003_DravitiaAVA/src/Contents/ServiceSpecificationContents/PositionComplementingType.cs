/*
 * Undefined is zero and thus the default for an unset field.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum PositionComplementingType
    {
        Undefined,
        AllPreviousMarkedPositions,
        AllPreviousPositions,
        ReferencedPositions
    }
}
