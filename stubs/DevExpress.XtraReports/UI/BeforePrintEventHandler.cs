// Stand-in for DevExpress's DevExpress.XtraReports.UI.BeforePrintEventHandler (compile-only, not served by any registry): handles a report element about to be printed.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);
