// Stand-in for DevExpress's DevExpress.Xpf.Bars.ToolBarControl (compile-only, not served by any registry): a toolbar.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Bars;

public class ToolBarControl : Control
{
}
