// Stand-in for DevExpress's DevExpress.Xpf.Editors.PopupCalcEdit (compile-only, not served by any registry): a number editor with a calculator drop-down.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class PopupCalcEdit : TextEdit
{
}
