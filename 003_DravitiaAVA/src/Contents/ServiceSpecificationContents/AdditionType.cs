/*
 * None is the zero value, so unset fields default to it.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum AdditionType
    {
        None,
        ByBuyer,
        ByBidder
    }
}
