/*
 * Code-behind for the confirm dialog view; the constructor only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Dialogs;

/// <summary>
/// Interaktionslogik für DorvoliaNetConfirmView.xaml
/// </summary>
public partial class DorvoliaNetConfirmView : UserControl
{
    public DorvoliaNetConfirmView()
    {
        InitializeComponent();
    }
}
