// Stand-in for DevExpress's DevExpress.XtraReports.UI.PageFooterBand (compile-only, not served by any registry): the footer of every report page.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class PageFooterBand : Band
{
}
