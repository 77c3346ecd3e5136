// Stand-in for DevExpress's DevExpress.Xpf.Editors.RadioListBoxEditStyleSettings (compile-only, not served by any registry): shows a list editor as radio buttons.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Editors;

public class RadioListBoxEditStyleSettings
{
}
