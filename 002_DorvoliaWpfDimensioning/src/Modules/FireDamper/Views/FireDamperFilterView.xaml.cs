using System.Windows.Controls;
using System.Windows.Input;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;

/// <summary>
///     Representation of <see cref="FireDamperFilterView"/> view.
/// </summary>
public partial class FireDamperFilterView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FireDamperFilterView"/> class.
    /// </summary>
    public FireDamperFilterView()
    {
        this.InitializeComponent();
        // Removes the accordion's Subtract-key hot key, so pressing the minus key no longer
        // triggers the accordion command bound to it.
        this.AccordionControl.Commands.ClearHotKeys(new KeyGesture(Key.Subtract));
    }
}
