// Stand-in for DevExpress's DevExpress.Xpf.Editors.Internal.CalculatorViewBase (compile-only, not served by any registry): the view of a calculator drop-down.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Internal;

public abstract class CalculatorViewBase : Control
{
    public abstract void ProcessButtonClick(CalculatorStandardView.ButtonType buttonType);
}
