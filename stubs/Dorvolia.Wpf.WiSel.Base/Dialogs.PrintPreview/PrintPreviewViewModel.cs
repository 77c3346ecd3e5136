// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Dialogs.PrintPreview.PrintPreviewViewModel (compile-only, not served by any registry): the print preview dialog; after it creates the report's document it calls AfterCreateDocumentAction with the report.
namespace Dorvolia.Wpf.WiSel.Base.Dialogs.PrintPreview;

public class PrintPreviewViewModel : BaseViewModel, IDisposable
{
    public DevExpress.XtraReports.UI.XtraReport Report { get; set; }
    public Action<DevExpress.XtraReports.UI.XtraReport> AfterCreateDocumentAction { get; set; }
    public void Dispose() => Report?.Dispose();
}
