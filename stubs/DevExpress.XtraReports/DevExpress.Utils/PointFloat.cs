// Stand-in for DevExpress's DevExpress.Utils.PointFloat (compile-only, not served by any registry): a point of a report layout.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.Utils;

public struct PointFloat
{
    public PointFloat(float x, float y) { X = x; Y = y; }
    public float X { get; }
    public float Y { get; }
}
