// Stand-in for DevExpress's DevExpress.Xpf.Editors.Internal.CalculatorStandardView (compile-only, not served by any registry): the standard calculator view.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Internal;

public class CalculatorStandardView : CalculatorViewBase
{
    public enum ButtonType { OK, Cancel }
    public override void ProcessButtonClick(ButtonType buttonType) { }
}
