/*
 * Code-behind that loads the filter view and then clears the Subtract-key gesture from the
 * accordion control's command hotkeys.
 */
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Accordion;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;

public partial class LouvreDamperFilterView : UserControl
{
    public LouvreDamperFilterView()
    {
        InitializeComponent();
        // Must follow InitializeComponent, because AccordionControl only exists once the XAML has
        // been loaded.
        AccordionControl.Commands.ClearHotKeys(new KeyGesture(Key.Subtract));
    }
}
