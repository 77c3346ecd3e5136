// Stand-in for DevExpress's DevExpress.XtraPrinting.PaddingInfo (compile-only, not served by any registry): the padding of a report control in a given dpi.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting;

public struct PaddingInfo
{
    public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
    public int Left { get; }
    public int Right { get; }
    public int Top { get; }
    public int Bottom { get; }
    public float Dpi { get; }
}
