using HtmlAgilityPack;

namespace Dravitia.TextConverter.Html
{
    /// <summary>
    /// One piece of an HTML text split by <see cref="HtmlToText.ConvertHtmlToPlaintextAndSplitByClassname"/>:
    /// an image (ImageNode), an element with one of the class names (HtmlNode, with its text), or the
    /// plain text of the HTML between them (HtmlNode null).
    /// </summary>
    public class PlaintextSplitItem
    {
        public string Text { get; set; }

        public HtmlNode HtmlNode { get; set; }

        public HtmlNode ImageNode { get; set; }
    }
}
