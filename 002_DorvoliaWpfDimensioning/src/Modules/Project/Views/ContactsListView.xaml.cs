/*
 * Code-behind for a XAML user control whose constructor only loads its markup.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Views
{
	/// <summary>
	/// Zusammenfassung für ContactsListView.xaml
	/// </summary>
	public partial class ContactsListView : UserControl
    {
		public ContactsListView()
		{
			InitializeComponent();
		}
	}
}
