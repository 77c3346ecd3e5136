// Stand-in for DevExpress's DevExpress.XtraReports.UI.XtraReport (compile-only, not served by any registry): a report: bands, data source and page settings; a plain stand-in that renders nothing.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI;

public class XtraReport : Band, ISupportInitialize
{
    public List<Band> Bands { get; } = new();
    public List<IComponent> ComponentStorage { get; } = new();
    public List<DevExpress.XtraReports.Localization.LocalizationItem> LocalizationItems { get; } = new();
    public List<XRControlStyle> StyleSheet { get; } = new();
    public object DataSource { get; set; }
    public float PageHeightF { get; set; }
    public float PageWidthF { get; set; }
    public int PageWidth => (int)PageWidthF;
    public DevExpress.Drawing.DXMargins Margins { get; set; } = new();
    public ReportUnit ReportUnit { get; set; }
    public float SnapGridSize { get; set; }
    public string Version { get; set; }
    public bool IsDocumentCreated { get; private set; }
    public void CreateDocument() => IsDocumentCreated = true;
    protected virtual void OnDisposing() { }
    protected override void Dispose(bool disposing) { if (disposing) OnDisposing(); base.Dispose(disposing); }
    public void BeginInit() { }
    public void EndInit() { }
}
