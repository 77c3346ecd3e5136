// Stand-in for DevExpress's DevExpress.Drawing.DXGraphicsUnit (compile-only, not served by any registry): the unit of a report font's size.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.Drawing;

public enum DXGraphicsUnit
{
    World,
    Display,
    Pixel,
    Point,
    Inch,
    Document,
    Millimeter
}
