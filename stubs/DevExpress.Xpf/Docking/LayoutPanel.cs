// Stand-in for DevExpress's DevExpress.Xpf.Docking.LayoutPanel (compile-only, not served by any registry): a dockable panel.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Docking;

public class LayoutPanel : BaseLayoutItem
{
}
