/*
 * Undefined is the zero value and the default of unset fields.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum ComissionStatus
    {
        Undefined,
        Commissioned,
        Postponed,
        Removed
    }
}
