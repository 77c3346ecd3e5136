// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRPageInfo (compile-only, not served by any registry): the page number or date of a report page.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRPageInfo : XRLabel
{
    public PageInfo PageInfo { get; set; }
}
