// Stand-in for DevExpress's DevExpress.Drawing.Printing.DXPaperKind (compile-only, not served by any registry): the paper size of a report.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.Drawing.Printing;

public enum DXPaperKind
{
    Custom,
    Letter,
    A4
}
