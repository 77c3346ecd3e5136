/*
 * Code-behind for the accessory list view; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Views;

public partial class AccessoryListView : UserControl
{
  public AccessoryListView()
  {
    InitializeComponent();
  }
}
