namespace Dravitia.AVA.Interfaces
{
    /// <summary>
    /// An element with a short text and a long text, the latter also as html.
    /// </summary>
    public interface ITextElement
    {
        string ShortText { get; set; }

        string LongText { get; set; }

        string HtmlLongText { get; set; }
    }
}
