/*
 * Self is zero, so an unset origin reads as Self.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum Origin
    {
        Self,
        Gaeb90,
        Gaeb2000,
        GaebXml,
        Oenorm,
        Reb,
        Sia
    }
}
