/*
 * Code-behind for the list view. It loads the XAML and commits grid cell edits while they are
 * being made.
 */
using DevExpress.Xpf.Grid;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Views
{
	/// <summary>
	/// Interaktionslogik für DorvoliaNetListView.xaml
	/// </summary>
	public partial class DorvoliaNetListView
	{
		public DorvoliaNetListView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// PostEditor pushes the editor's value to the bound item on every change, instead of
		/// waiting for the editor to close.
		/// </summary>
		private void TableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			(sender as DataViewBase)?.PostEditor();
		}
	}
}
