// Stand-in for DevExpress's DevExpress.Drawing.DXFontAdditionalProperty (compile-only, not served by any registry): an extra property of a report font.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.Drawing;

public class DXFontAdditionalProperty
{
    public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
    public string Name { get; }
    public object Value { get; }
}
