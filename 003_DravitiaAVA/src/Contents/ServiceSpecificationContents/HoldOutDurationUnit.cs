/*
 * Unknown is zero. The units run from minutes up to months.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum HoldOutDurationUnit
    {
        Unknown,
        Minutes,
        Hours,
        Days,
        Weeks,
        Months
    }
}
