// Stand-in for DevExpress's DevExpress.XtraReports.UI.ReportUnit (compile-only, not served by any registry): the unit of a report's measures.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public enum ReportUnit
{
    HundredthsOfAnInch,
    TenthsOfAMillimeter,
    Pixels
}
