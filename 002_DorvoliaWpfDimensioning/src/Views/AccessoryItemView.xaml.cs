/*
 * Code-behind for the accessory item view; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Views;

public partial class AccessoryItemView : UserControl
{
  public AccessoryItemView()
  {
    InitializeComponent();
  }
}
