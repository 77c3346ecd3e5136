// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRControl (compile-only, not served by any registry): an element of a report: position, style and child controls.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRControl : Component
{
    public string Name { get; set; }
    public float Dpi { get; set; }
    public virtual string Text { get; set; }
    public string NavigateUrl { get; set; }
    public string Bookmark { get; set; }
    public object Tag { get; set; }
    public bool Visible { get; set; } = true;
    public float WidthF { get; set; }
    public float HeightF { get; set; }
    public DXFont Font { get; set; }
    public Color ForeColor { get; set; }
    public Color BackColor { get; set; }
    public Color BorderColor { get; set; }
    public float BorderWidth { get; set; }
    public BorderSide Borders { get; set; }
    public BorderDashStyle BorderDashStyle { get; set; }
    public PaddingInfo Padding { get; set; }
    public PaddingInfo SnapLineMargin { get; set; }
    public TextAlignment TextAlignment { get; set; }
    public bool CanShrink { get; set; }
    public bool KeepTogether { get; set; }
    public StylePriority StylePriority { get; } = new();
    public XRControlCollection Controls { get; } = new();
    public event BeforePrintEventHandler BeforePrint;
}
