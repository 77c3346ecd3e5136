using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views;

/// <summary>
/// Interaction logic for AirOutletListView.xaml
/// </summary>
public partial class AirOutletListView : UserControl
{
	/// <summary>
	/// Set only while a product row is being selected, so SelectFigure clears the arrangement
	/// instead of picking one.
	/// </summary>
	private bool isItemChanging = false;
	/// <summary>
	/// Set only while an arrangement row is being selected, so SelectFigure takes the clicked
	/// arrangement and its parent product.
	/// </summary>
	private bool isArrangementChanging = false;

	/// <summary>
	/// Initializes a new instance of the <see cref="AirOutletListView"/> class.
	/// </summary>
	public AirOutletListView()
	{
		InitializeComponent();
	}

	private void GridCeilingAirOutlet_OnSelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
	{
		if (e.NewItem == null) return; // Do nothing when user collapses a node to avoid showing a placeholder image

		GridControl? childControl = sender as GridControl;
		if (childControl == null) return;

		// FirstOrDefault on an empty handle list yields null here, so no detail lookup happens
		// when nothing is selected.
		int? selectedRowHandle = childControl.GetSelectedRowHandles().FirstOrDefault();
		if (selectedRowHandle != null)
		{
			GridControl? detailControl = childControl.GetDetail(selectedRowHandle.Value);
			object? selectedItem = detailControl?.SelectedItem;
			// When the selected product already has a chosen arrangement row, the product handler
			// leaves the selection to the arrangement handler.
			if (selectedItem != null) return;
		}

		AirOutletListViewModel? viewModel = DataContext as AirOutletListViewModel;
		if (viewModel == null) return;

		// This suppress that arrangement selection changes too, when user selects an air outlet
		this.isItemChanging = true;

		if (e.NewItem is AirOutletInstance airOutlet)
		{
			this.SelectFigure(viewModel, airOutlet);
		}

		this.isItemChanging = false;
	}

	private void Arrangements_OnSelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
	{
		if (e.NewItem == null) return; // Do nothing when user collapses a node to avoid showing a placeholder image
		if (e.Source is not GridControl gridControl) return;

		AirOutletListViewModel? viewModel = DataContext as AirOutletListViewModel;
		if (viewModel == null) return;

		// This suppress that air outlet selection changes too, when user selects a certain arrangement
		this.isArrangementChanging = true;

		// The detail grid only knows its master through the grid, so the parent air outlet is read
		// from the master row.
		GridControl masterGrid = gridControl.GetMasterGrid();
		int rowHandle = gridControl.GetMasterRowHandle();
		AirOutletInstance? airOutletInstance = masterGrid.GetRow(rowHandle) as AirOutletInstance;
		// A detail row always sits under a master row, so the parent is treated as present.
		this.SelectFigure(viewModel, airOutletInstance!, e.NewItem);

		this.isArrangementChanging = false;
	}

	private void SelectFigure(AirOutletListViewModel viewModel, AirOutletInstance item, object? newItem = null)
	{
		// We need an instance variable here, because when user selects an arrangement he/she also selects the corresponding product
		if (this.isArrangementChanging && newItem != null)
		{
			// Any object that is not an arrangement ends up as a null current arrangement.
			item.CurrentArrangement = newItem as AirOutletArrangement;
			viewModel.SelectedItem = item;
			// This marks the arrangement row as selected in arrangement grid control
			this.ArrangementGridControl.SelectedItem = item.CurrentArrangement;
		}

		// We need an instance variable here, because when user selects an product he/she also selects the corresponding arrangement
		if (this.isItemChanging)
		{
			// Choosing the product itself drops any earlier arrangement, so the product is shown
			// without one.
			item.CurrentArrangement = null;
			viewModel.SelectedItem = item;// This marks the air outlet product row as selected in product grid control
			this.ProductGridControl.CurrentItem = item;
		}
	}

	private void AirOutletListView_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if (e.OldValue is AirOutletListViewModel oldVm)
		{
			// Unhooking the old view model stops it from keeping this view alive and raising stale
			// events.
			oldVm.PropertyChanged -= this.OnListViewModelPropertyChanged;
		}

		if (e.NewValue is AirOutletListViewModel newVm)
		{
			newVm.PropertyChanged += this.OnListViewModelPropertyChanged;
		}
	}

	private void OnListViewModelPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		// For the time being nothing to sync here
	}
}
