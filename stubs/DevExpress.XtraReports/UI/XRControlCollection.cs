// Stand-in for DevExpress's DevExpress.XtraReports.UI.XRControlCollection (compile-only, not served by any registry): the child controls of a report element.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XRControlCollection : List<XRControl>
{
    public void AddRange(XRControl[] controls) => base.AddRange(controls);
}
