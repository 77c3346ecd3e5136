// Stand-in for DevExpress's DevExpress.XtraPrinting.PageInfo (compile-only, not served by any registry): what a page info control prints.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting;

public enum PageInfo
{
    None,
    Number,
    NumberOfTotal,
    DateTime
}
