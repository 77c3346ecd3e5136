using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
	/// <summary>
	/// Interaction logic for FilterProductView.xaml
	/// </summary>
	public partial class FilterProductView : UserControl
	{
		/// <summary>
		/// Filter panel for product criteria; behaviour comes entirely from its XAML.
		/// </summary>
		public FilterProductView()
		{
			InitializeComponent();
		}
	}
}
