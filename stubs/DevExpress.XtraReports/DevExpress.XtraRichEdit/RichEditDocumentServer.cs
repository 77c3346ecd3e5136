// Stand-in for DevExpress's DevExpress.XtraRichEdit.RichEditDocumentServer (compile-only, not served by any registry): a rich text document without a view.
namespace DevExpress.XtraRichEdit;

public class RichEditDocumentServer
{
}
