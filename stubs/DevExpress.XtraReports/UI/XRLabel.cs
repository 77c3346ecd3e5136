// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRLabel (compile-only, not served by any registry): a text label of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRLabel : XRControl
{
    public bool Multiline { get; set; }
    public bool AutoWidth { get; set; }
    public bool AllowMarkupText { get; set; }
    public ValueSuppressType ProcessNullValues { get; set; }
}
