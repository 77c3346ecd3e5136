// Stand-in for DevExpress's DevExpress.XtraReports.UI.Band (compile-only, not served by any registry): a horizontal section of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class Band : XRControl
{
    public PageBreak PageBreak { get; set; }
    public List<SubBand> SubBands { get; } = new();
}
