// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRPanel (compile-only, not served by any registry): a panel of report controls.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRPanel : XRControl
{
}
