// Stand-in for DevExpress's DevExpress.Xpf.Core.DXTabItem (compile-only, not served by any registry): a themed tab page.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Core;

public class DXTabItem : TabItem
{
}
