// Stand-in for DevExpress's DevExpress.XtraReports.UI.TopMarginBand (compile-only, not served by any registry): the top margin of a report page.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class TopMarginBand : Band
{
}
