// Stand-in for DevExpress's DevExpress.XtraReports.UI.PrintOnPages (compile-only, not served by any registry): on which pages a page band prints.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public enum PrintOnPages
{
    AllPages,
    NotWithReportHeader,
    NotWithReportFooter,
    NotWithReportHeaderAndReportFooter
}
