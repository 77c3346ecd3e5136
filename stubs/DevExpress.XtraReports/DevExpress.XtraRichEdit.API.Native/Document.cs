// Stand-in for DevExpress's DevExpress.XtraRichEdit.API.Native.Document (compile-only, not served by any registry): the content of a rich text document.
namespace DevExpress.XtraRichEdit.API.Native;

public class Document
{
    public string Text { get; set; }
    public ParagraphProperties DefaultParagraphProperties { get; } = new();
}
