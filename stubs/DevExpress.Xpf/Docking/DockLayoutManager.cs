// Stand-in for DevExpress's DevExpress.Xpf.Docking.DockLayoutManager (compile-only, not served by any registry): a dock layout.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Docking;

[ContentProperty(nameof(LayoutRoot))] public class DockLayoutManager : Control
{
    public LayoutGroup LayoutRoot { get; set; }
}
