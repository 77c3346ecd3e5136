/*
 * Plain-text segment; IsBidderComment makes ToHtmlLongText wrap it in div.bidder-comment.
 */
namespace Dravitia.AVA.Utilities.HtmlTextAdditions
{
    public class TextSegment : LongTextSegment
    {
        public string PlainText { get; set; }
        public bool IsBidderComment { get; set; }
    }
}
