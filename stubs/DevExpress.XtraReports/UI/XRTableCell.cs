// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRTableCell (compile-only, not served by any registry): a cell of a report table.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRTableCell : XRLabel
{
    public bool WordWrap { get; set; } = true;
}
