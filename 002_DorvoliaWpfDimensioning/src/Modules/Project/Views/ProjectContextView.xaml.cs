using System.Windows;
using System.Windows.Controls;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Views
{
	/// <summary>
	/// Zusammenfassung für ProjectContextView.xaml
	/// </summary>
	public partial class ProjectContextView
        : UserControl
    {
		public ProjectContextView()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Wird aufgerufen, wenn der DataContext geändert wurde 
		/// </summary>
		private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
            // Data is loaded only once a base view model arrives as data context; any other
            // context is ignored.
            if (DataContext is BaseViewModel baseViewModel)
            {
                baseViewModel.InitializeData();
            }
		}
	}
}
