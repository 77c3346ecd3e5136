/*
 * Keeps the view model's selected controller instance in step with a master grid of instances and
 * a detail grid of their operating points, in both directions. Picking a master row clears that
 * instance's operating point and selects it, while picking a detail row stores the point on its
 * parent instance and selects the parent. A handler attached on each DataContext change pushes the
 * view model's selection back into both grids.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels;

// ReSharper disable PossibleMultipleEnumeration

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views
{
    public partial class AirFlowControllerListView : UserControl
    {
        public AirFlowControllerListView()
        {
            InitializeComponent();
        }

        private void ListControl_OnSelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.NewItem == null) return;
            if (sender is not GridControl gridControl) return;

            // If the detail grid under the first selected row already has a selection, the
            // instance is not reselected, so its current operating point is kept.
            var rowHandle = ((DataControlBase)gridControl).GetSelectedRowHandles().FirstOrDefault();
            var detailGrid = gridControl.GetDetail(rowHandle);
            if (detailGrid?.SelectedItem != null) return;


            if (DataContext is not AirFlowControllerListViewModel viewModel) return;
            if (e.NewItem is not AirFlowControllerInstance newInstance) return;

            // Selecting the instance row itself means no operating point, so the point is cleared
            // before the view model sees the new selection.
            newInstance.CurrentOperatingPoint = null;
            viewModel.SelectedItem = newInstance;
        }

        private void OperatingPoint_OnSelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.NewItem == null) return;
            if (e.Source is not GridControl myGridControl) return;
            if (DataContext is not AirFlowControllerListViewModel viewModel) return;

            // The detail grid's master grid and row handle locate the parent instance; if that row
            // is not an instance, SelectedItem is set to null.
            var groupGrid = myGridControl.GetMasterGrid();
            var itemRowHandle = myGridControl.GetMasterRowHandle();
            var item = groupGrid.GetRow(itemRowHandle) as AirFlowControllerInstance;
            if (item != null)
                item.CurrentOperatingPoint = e.NewItem as Dorvolia.Dimensioning.Entities.AirFlowControllerOperatingPoint;
            viewModel.SelectedItem = item;
        }

        private void AirFlowControllerListView_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Moving the handler from the old model to the new one keeps only the current view
            // model driving the grids.
            if (e.OldValue is AirFlowControllerListViewModel oldModel)
                oldModel.PropertyChanged -= OnListViewModelPropertyChanged;

            if (e.NewValue is AirFlowControllerListViewModel newModel)
                newModel.PropertyChanged += OnListViewModelPropertyChanged;
        }

        private void OnListViewModelPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is not AirFlowControllerListViewModel viewModel) return;

            if (e.PropertyName != nameof(AirFlowControllerListViewModel.SelectedItem)) return;

            // Skipping when the detail grid already shows the model's point stops a selection that
            // came from the grid from being written back to it.
            if (OperatingPointGridControl.SelectedItem == viewModel.SelectedItem?.CurrentOperatingPoint) return;

          ListControl.CurrentItem = viewModel.SelectedItem;
          OperatingPointGridControl.SelectedItem = viewModel.SelectedItem?.CurrentOperatingPoint;
        }
    }
}
