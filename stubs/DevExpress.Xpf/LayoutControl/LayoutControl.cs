// Stand-in for DevExpress's DevExpress.Xpf.LayoutControl.LayoutControl (compile-only, not served by any registry): a layout of groups and items.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.LayoutControl;

public class LayoutControl : StackPanel
{
}
