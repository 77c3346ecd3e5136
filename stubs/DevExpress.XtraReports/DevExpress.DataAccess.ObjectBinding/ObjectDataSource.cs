// Stand-in for DevExpress's DevExpress.DataAccess.ObjectBinding.ObjectDataSource (compile-only, not served by any registry): the data source of a report, an object.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.DataAccess.ObjectBinding;

public class ObjectDataSource : Component, ISupportInitialize
{
    public ObjectDataSource() { }
    public ObjectDataSource(IContainer container) => container?.Add(this);
    public string Name { get; set; }
    public object DataSource { get; set; }
    public void BeginInit() { }
    public void EndInit() { }
}
