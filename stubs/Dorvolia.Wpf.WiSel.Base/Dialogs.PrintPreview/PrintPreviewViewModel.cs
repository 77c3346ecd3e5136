// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Dialogs.PrintPreview.PrintPreviewViewModel (compile-only, not served by any registry): the print preview dialog.
namespace Dorvolia.Wpf.WiSel.Base.Dialogs.PrintPreview;

public class PrintPreviewViewModel : BaseViewModel, IDisposable
{
    public DevExpress.XtraReports.UI.XtraReport Report { get; set; }
    public Action AfterCreateDocumentAction { get; set; }
    public void Dispose() => Report?.Dispose();
}
