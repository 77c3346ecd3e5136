using System.Windows.Controls;
using System.Windows.Input;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views;

/// <summary>
/// Interaktionslogik für AirOutletFilterView.xaml
/// </summary>
public partial class AirOutletFilterView
{
    #region Constructor
    /// <summary>
    /// Filter view with an accordion and a dialog service for room details.
    /// </summary>
    public AirOutletFilterView()
    {
        InitializeComponent();

        // Löschen der Command-Key für die Minus-Taste des Ziffernblocks, damit im Grid wieder normal funktioniert
        AccordionControl.Commands.ClearHotKeys(new KeyGesture(Key.Subtract));
    }
    #endregion
}
