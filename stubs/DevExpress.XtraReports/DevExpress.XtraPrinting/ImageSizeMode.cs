// Stand-in for DevExpress's DevExpress.XtraPrinting.ImageSizeMode (compile-only, not served by any registry): how a report picture is sized.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting;

public enum ImageSizeMode
{
    Normal,
    StretchImage,
    AutoSize,
    ZoomImage,
    Squeeze
}
