// Stand-in for DevExpress's DevExpress.Xpf.Docking.DocumentPanel (compile-only, not served by any registry): a document panel.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Docking;

public class DocumentPanel : LayoutPanel
{
}
