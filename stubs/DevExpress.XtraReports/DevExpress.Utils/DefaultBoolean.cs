// Stand-in for DevExpress's DevExpress.Utils.DefaultBoolean (compile-only, not served by any registry): true, false or the default.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.Utils;

public enum DefaultBoolean
{
    True,
    False,
    Default
}
