// Stand-in for DevExpress's DevExpress.Xpf.Editors.CheckEdit (compile-only, not served by any registry): a check box editor.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Editors;

public class CheckEdit : BaseEdit
{
}
