/*
 * Code-behind for the product documentation detail view, which hosts a DevExpress PDF viewer
 * declared in its markup as pdfViewer and exposes that control through the PdfViewerControl
 * property.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.PdfViewer;

namespace Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.Views;

/// <summary>
/// Interaction logic for ProductDocumentationDetailView.xaml
/// </summary>
public partial class ProductDocumentationDetailView : UserControl
{
    public ProductDocumentationDetailView()
    {
        InitializeComponent();
    }

    private void FrameworkElement_OnLoaded(object sender, RoutedEventArgs e)
    {
        var bar = LayoutHelper.FindElementByType<ToolBarControl>(pdfViewer);
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        var commandProvider = new PdfCommandProvider();
    }

    public PdfViewerControl PdfViewerControl
    {
        // Returns the markup element itself rather than the dependency property value, so it is
        // only filled once InitializeComponent has built the tree.
        get { return pdfViewer; }
        private set { SetValue(PdfViewerControlProperty, value); }
    }

    public static readonly DependencyProperty PdfViewerControlProperty = DependencyProperty.Register(
        "PdfViewerControl",
        typeof(PdfViewerControl),
        typeof(ProductDocumentationContextView),
        new PropertyMetadata(null));
}
