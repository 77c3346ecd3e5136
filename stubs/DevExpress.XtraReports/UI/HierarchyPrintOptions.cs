// Stand-in for DevExpress's DevExpress.XtraReports.UI.HierarchyPrintOptions (compile-only, not served by any registry): how a detail band indents child records.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class HierarchyPrintOptions
{
    public float Indent { get; set; }
}
