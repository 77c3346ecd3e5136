/*
 * Code-behind of the update view; besides loading its markup it sorts the tree list once it has
 * loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    /// <summary>
    /// Interaktionslogik für ProjectUpdateView.xaml
    /// </summary>
    public partial class ProjectUpdateView : UserControl
    {
        public ProjectUpdateView()
        {
            InitializeComponent();
        }

        private void TreeListView1_OnLoaded(object sender, RoutedEventArgs e)
        {
            // The string must match the PositionNr property of ProjectUpdateItemViewModel, the row
            // type.
            treeListControl1.SortBy("PositionNr");
        }
    }
}
