// Stand-in for DevExpress's DevExpress.Xpf.PdfViewer.PdfViewerControl (compile-only, not served by any registry): a PDF viewer.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PdfViewer;

public class PdfViewerControl : Control
{
}
