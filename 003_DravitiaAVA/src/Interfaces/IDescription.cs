using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Interfaces
{
    /// <summary>
    /// A described element: short and long text, each as plain text and html.
    /// </summary>
    public interface IDescription : ITextElement
    {
        string HtmlShortText { get; set; }

        AdditionType AdditionType { get; set; }

        bool HasBidderCommentInHtmlLongText { get; }

        StandardizedDescription StandardizedDescription { get; set; }

        string DescriptionId { get; set; }
    }
}
