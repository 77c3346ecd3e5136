// Stand-in for DevExpress's DevExpress.Xpf.Docking.BaseLayoutItem (compile-only, not served by any registry): an item of a dock layout.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Docking;

public abstract class BaseLayoutItem : ContentControl
{
}
