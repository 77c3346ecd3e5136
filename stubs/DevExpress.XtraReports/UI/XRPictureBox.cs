// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRPictureBox (compile-only, not served by any registry): a picture of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRPictureBox : XRControl
{
    public ImageSource ImageSource { get; set; }
    public string ImageUrl { get; set; }
    public ImageSizeMode Sizing { get; set; }
    public System.Drawing.Image Image { get; set; }
    public float LeftF { get; set; }
}
