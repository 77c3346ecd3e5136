using System.Windows;
using System.Windows.Controls;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Views
{
	/// <summary>
	/// Zusammenfassung für ProjectTreeContextView.xaml
	/// </summary>
	public partial class ProjectTreeContextView
        : UserControl
    {
		public ProjectTreeContextView()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Wird aufgerufen, wenn der DataContext geändert wurde 
		/// </summary>
		private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
            // Loads the view model's data each time it becomes the data context, which also fills
            // the embedded position tree.
            if (DataContext is BaseViewModel baseViewModel)
            {
                baseViewModel.InitializeData();
            }
		}

    }
}
