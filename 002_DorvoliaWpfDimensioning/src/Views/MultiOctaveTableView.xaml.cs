/*
 * Code-behind for the multi-octave table view; it commits each cell edit as it happens.
 */
using DevExpress.Xpf.Grid;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Views;

public partial class MultiOctaveTableView : UserControl
{
  public MultiOctaveTableView()
  {
    InitializeComponent();
  }

  /// <summary>
  /// PostEditor runs on every CellValueChanging event and writes the editor's value to the bound
  /// data while the user is still editing. The data therefore updates with each change, not only
  /// when the cell loses focus.
  /// </summary>
  private void TableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
  {
    (sender as TableView).PostEditor();
  }
}
