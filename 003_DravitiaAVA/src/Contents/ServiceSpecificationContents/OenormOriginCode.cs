/*
 * Unknown, value zero, is held by any field never assigned.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum OenormOriginCode
    {
        Unknown,
        FreeText,
        AdditionDescription
    }
}
