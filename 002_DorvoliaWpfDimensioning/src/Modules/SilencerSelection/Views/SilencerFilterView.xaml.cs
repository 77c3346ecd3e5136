/*
 * Code-behind for the silencer filter view. It loads its XAML layout and then removes the
 * accordion's hot key for the keypad minus key.
 */
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;

namespace Dorvolia.Wpf.Dimensioning.Modules.SilencerSelection.Views;

/// <summary>
/// Interaktionslogik für SilencerFilterView.xaml
/// </summary>
public partial class SilencerFilterView : UserControl
{
    public SilencerFilterView()
    {
        InitializeComponent();
        AccordionControl.Commands.ClearHotKeys(new KeyGesture(Key.Subtract));
    }
}
