// Stand-in for DevExpress's DevExpress.XtraReports.UI.StylePriority (compile-only, not served by any registry): which of a control's own style values win over its style sheet.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class StylePriority
{
    public bool UseFont { get; set; } = true;
    public bool UseTextAlignment { get; set; } = true;
    public bool UseForeColor { get; set; } = true;
    public bool UseBorderWidth { get; set; } = true;
    public bool UseBorderColor { get; set; } = true;
    public bool UsePadding { get; set; } = true;
    public bool UseBorders { get; set; } = true;
    public bool UseBorderDashStyle { get; set; } = true;
}
