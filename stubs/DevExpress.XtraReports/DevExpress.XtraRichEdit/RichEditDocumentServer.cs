// Stand-in for DevExpress's DevExpress.XtraRichEdit.RichEditDocumentServer (compile-only, not served by any registry): a rich text document without a view; a plain stand-in that keeps the text.
namespace DevExpress.XtraRichEdit;

public class RichEditDocumentServer : IDisposable
{
    public DevExpress.XtraRichEdit.API.Native.Document Document { get; } = new();
    public string RtfText { get => Document.Text; set => Document.Text = value; }
    public void Dispose() { }
}
