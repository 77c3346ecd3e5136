// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Reporting.PrintExportView (compile-only, not served by any registry): the host's print preview view.
namespace Dorvolia.Wpf.WiSel.Base.Reporting;

public class PrintExportView : System.Windows.Controls.UserControl
{
}
