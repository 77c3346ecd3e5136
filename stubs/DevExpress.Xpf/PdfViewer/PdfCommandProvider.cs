// Stand-in for DevExpress's DevExpress.Xpf.PdfViewer.PdfCommandProvider (compile-only, not served by any registry): the commands of a PDF viewer's toolbar.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.PdfViewer;

public class PdfCommandProvider
{
}
