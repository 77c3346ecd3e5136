/*
 * Code-behind for the accessory property view; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Views;

public partial class AccessoryPropertyValueView : UserControl
{
  public AccessoryPropertyValueView()
  {
    InitializeComponent();
  }
}
