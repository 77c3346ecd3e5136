// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRControlStyle (compile-only, not served by any registry): a named style of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRControlStyle
{
    public string Name { get; set; }
    public Color BackColor { get; set; }
    public PaddingInfo Padding { get; set; }
}
