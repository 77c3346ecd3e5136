// Stand-in for DevExpress's DevExpress.XtraReports.UI.ReportHeaderBand (compile-only, not served by any registry): the header of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class ReportHeaderBand : Band
{
}
