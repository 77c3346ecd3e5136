// Stand-in for DevExpress's DevExpress.Xpf.Editors.TrackBarEdit (compile-only, not served by any registry): a slider editor.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class TrackBarEdit : BaseEdit
{
    public double Value { get; set; }
    public event EventHandler<EditValueChangedEventArgs> EditValueChanged;
}
