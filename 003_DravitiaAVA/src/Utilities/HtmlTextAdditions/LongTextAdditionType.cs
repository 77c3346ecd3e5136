/*
 * ByBuyer is zero, so an unset field defaults to ByBuyer.
 */
namespace Dravitia.AVA.Utilities.HtmlTextAdditions
{
    public enum LongTextAdditionType
    {
        ByBuyer,
        ByBidder
    }
}
