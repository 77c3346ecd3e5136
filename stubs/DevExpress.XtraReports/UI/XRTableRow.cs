// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRTableRow (compile-only, not served by any registry): a row of a report table.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRTableRow : XRControl
{
    public List<XRTableCell> Cells { get; } = new();
}
