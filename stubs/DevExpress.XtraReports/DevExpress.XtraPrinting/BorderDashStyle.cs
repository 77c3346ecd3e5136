// Stand-in for DevExpress's DevExpress.XtraPrinting.BorderDashStyle (compile-only, not served by any registry): the dash style of a report control's border.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting;

public enum BorderDashStyle
{
    Solid,
    Dash,
    Dot
}
