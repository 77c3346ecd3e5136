/*
 * Code-behind for a XAML user control; the constructor only loads its markup.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Views
{
	/// <summary>
	/// Zusammenfassung für ProjectListView.xaml
	/// </summary>
	public partial class ProjectListView
        : UserControl
    {
		public ProjectListView()
		{
			InitializeComponent();
		}
	}
}
