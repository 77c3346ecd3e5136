// Stand-in for DevExpress's DevExpress.XtraReports.UI.SubBand (compile-only, not served by any registry): a part of a band that can be shown or hidden on its own.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class SubBand : Band
{
}
