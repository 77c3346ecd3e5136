// Stand-in for DevExpress's DevExpress.Xpf.LayoutControl.LayoutGroup (compile-only, not served by any registry): a group of a layout.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.LayoutControl;

public class LayoutGroup : StackPanel
{
}
