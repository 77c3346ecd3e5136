// Stand-in for DevExpress's DevExpress.XtraPrinting.Drawing.ImageSource (compile-only, not served by any registry): an image of a report, from an encoded string.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting.Drawing;

public class ImageSource
{
    public ImageSource(string format, string data) { Format = format; Data = data; }
    public string Format { get; }
    public string Data { get; }
}
