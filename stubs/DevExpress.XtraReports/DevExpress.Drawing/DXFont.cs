// Stand-in for DevExpress's DevExpress.Drawing.DXFont (compile-only, not served by any registry): a font of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.Drawing;

public class DXFont
{
    public DXFont(string familyName, float size, DXFontStyle style = DXFontStyle.Regular, DXGraphicsUnit unit = DXGraphicsUnit.Point, params DXFontAdditionalProperty[] additionalProperties) { Name = familyName; Size = size; Style = style; }
    public string Name { get; }
    public float Size { get; }
    public DXFontStyle Style { get; }
}
