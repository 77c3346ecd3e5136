/*
 * Code-behind for a XAML user control; the constructor only loads its markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Views
{
	/// <summary>
	/// Zusammenfassung für OutlinePositionDetailControl.xaml
	/// </summary>
	public partial class OutlinePositionDetailControl
        : UserControl
    {
		public OutlinePositionDetailControl()
		{
			InitializeComponent();
		}
	}
}
