/*
 * Code-behind that only loads the restore view's XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views;

public partial class RestoreDatabaseView
{
  public RestoreDatabaseView ()
  {
    InitializeComponent ();
  }
}
