// Stand-in for DevExpress's DevExpress.Xpf.Grid.LookUp.LookUpEdit (compile-only, not served by any registry): an editor that picks a value from a grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid.LookUp;

public class LookUpEdit : DevExpress.Xpf.Editors.BaseEdit
{
}
