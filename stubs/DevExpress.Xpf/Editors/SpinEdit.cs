// Stand-in for DevExpress's DevExpress.Xpf.Editors.SpinEdit (compile-only, not served by any registry): a number editor with spin buttons.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Editors;

public class SpinEdit : TextEdit
{
    public decimal MinValue { get; set; }
    public decimal MaxValue { get; set; }
}
