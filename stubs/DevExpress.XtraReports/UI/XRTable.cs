// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRTable (compile-only, not served by any registry): a table of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRTable : XRControl, ISupportInitialize
{
    public List<XRTableRow> Rows { get; } = new();
    public void BeginInit() { }
    public void EndInit() { }
    public void AdjustSize() { }
}
