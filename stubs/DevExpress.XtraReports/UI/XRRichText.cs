// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRRichText (compile-only, not served by any registry): a rich text block of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRRichText : XRControl, ISupportInitialize
{
    public string SerializableRtfString { get; set; }
    public void BeginInit() { }
    public void EndInit() { }
}
