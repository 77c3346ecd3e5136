// Stand-in for DevExpress's DevExpress.Xpf.Editors.Internal.PopupCalcEditCalculator (compile-only, not served by any registry): the calculator inside a calculator drop-down.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Internal;

public class PopupCalcEditCalculator : Control
{
}
