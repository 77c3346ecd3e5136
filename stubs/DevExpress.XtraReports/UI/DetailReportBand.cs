// Stand-in for DevExpress's DevExpress.XtraReports.UI.DetailReportBand (compile-only, not served by any registry): a nested report over a data member.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class DetailReportBand : Band
{
    public List<Band> Bands { get; } = new();
    public object DataSource { get; set; }
    public string DataMember { get; set; }
    public int Level { get; set; }
    public object GetCurrentRow() => null;
}
