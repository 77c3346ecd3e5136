// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRLine (compile-only, not served by any registry): a line of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRLine : XRControl
{
    public float LineWidth { get; set; }
}
