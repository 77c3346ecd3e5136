// Stand-in for DevExpress's DevExpress.Drawing.DXFontStyle (compile-only, not served by any registry): the style of a report font.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.Drawing;

[Flags] public enum DXFontStyle
{
    Regular = 0,
    Bold = 1,
    Italic = 2,
    Underline = 4,
    Strikeout = 8
}
