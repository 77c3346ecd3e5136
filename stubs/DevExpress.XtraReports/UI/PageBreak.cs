// Stand-in for DevExpress's DevExpress.XtraReports.UI.PageBreak (compile-only, not served by any registry): where a band breaks the page.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public enum PageBreak
{
    None,
    BeforeBand,
    AfterBand,
    BeforeBandExceptFirstEntry,
    AfterBandExceptLastEntry
}
