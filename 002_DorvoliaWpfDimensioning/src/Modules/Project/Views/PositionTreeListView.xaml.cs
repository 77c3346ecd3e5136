/*
 * Code-behind for a DevExpress tree list of project positions that keeps all nodes expanded and
 * falls back to sorting by position number. The load handler and the sorting handler both lead to
 * position-number order, and every items-source change expands the tree again.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Wpf.WiSel.Base.Views;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Views
{
    /// <summary>
    /// Zusammenfassung für PositionTreeListView.xaml
    /// </summary>
    public partial class PositionTreeListView
        : UserControl
    {
        public PositionTreeListView()
        {
            InitializeComponent();

            // A new items source rebuilds the nodes collapsed, so they are expanded again on each
            // change.
            treeListControl1.ItemsSourceChanged += TreeListControl1_ItemsSourceChanged;
        }

        private void TreeListControl1_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            treeListView1.ExpandAllNodes();
        }

        /// <summary>
        /// When sorting starts and no visible column is sorted, ColPositionNr gets sort index 0, so
        /// the list falls back to position-number order.
        /// </summary>
        private void TreeListView1_OnStartSorting(object sender, RoutedEventArgs e)
        {
            var treeListView = (TreeListView)sender;

            var hasSorted = treeListView.VisibleColumns.Any(col => col.IsSorted);

            if (hasSorted)
                return;

            ColPositionNr.SortIndex = 0;
        }

        private void TreeListView1_Loaded(object sender, RoutedEventArgs e)
        {
            // Sorting first and expanding afterwards on load shows the positions in number order
            // with every node open.
            treeListControl1.SortBy(nameof(ProjectPositionEntity.PositionNr));
            treeListView1.ExpandAllNodes();
        }
    }
}
