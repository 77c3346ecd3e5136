// Stand-in for DevExpress's DevExpress.Xpf.Docking.LayoutGroup (compile-only, not served by any registry): a group of dock layout items.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Docking;

[ContentProperty(nameof(Items))] public class LayoutGroup : BaseLayoutItem
{
    public List<BaseLayoutItem> Items { get; } = new();
}
