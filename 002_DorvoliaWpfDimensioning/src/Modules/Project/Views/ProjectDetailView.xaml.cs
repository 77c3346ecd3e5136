/*
 * Code-behind for a XAML user control; the constructor only loads its markup.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Views
{
	/// <summary>
	/// Zusammenfassung für ProjectDetailView.xaml
	/// </summary>
	public partial class ProjectDetailView
        : UserControl
    {
		public ProjectDetailView()
		{
			InitializeComponent();
		}
	}
}
