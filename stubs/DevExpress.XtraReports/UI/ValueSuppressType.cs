// Stand-in for DevExpress's DevExpress.XtraReports.UI.ValueSuppressType (compile-only, not served by any registry): what a control does with an empty value.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public enum ValueSuppressType
{
    Leave,
    Suppress,
    SuppressAndShrink,
    MergeByValue
}
