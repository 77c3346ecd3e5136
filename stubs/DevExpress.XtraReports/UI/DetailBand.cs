// Stand-in for DevExpress's DevExpress.XtraReports.UI.DetailBand (compile-only, not served by any registry): the band printed per record.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class DetailBand : Band
{
    public HierarchyPrintOptions HierarchyPrintOptions { get; } = new();
}
