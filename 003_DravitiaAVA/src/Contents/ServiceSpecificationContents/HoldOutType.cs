/*
 * Four values. An unset field holds Unknown, the zero value.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum HoldOutType
    {
        Unknown,
        Base,
        Extension,
        Rent
    }
}
