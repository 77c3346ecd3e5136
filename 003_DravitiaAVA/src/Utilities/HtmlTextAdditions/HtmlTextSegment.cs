/*
 * Segment whose HtmlText ToHtmlLongText inserts verbatim, without encoding.
 */
namespace Dravitia.AVA.Utilities.HtmlTextAdditions
{
    public class HtmlTextSegment : LongTextSegment
    {
        public string HtmlText { get; set; }
    }
}
