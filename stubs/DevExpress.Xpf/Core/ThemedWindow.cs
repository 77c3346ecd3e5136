// Stand-in for DevExpress's DevExpress.Xpf.Core.ThemedWindow (compile-only, not served by any registry): a themed window.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Core;

public class ThemedWindow : Window
{
}
