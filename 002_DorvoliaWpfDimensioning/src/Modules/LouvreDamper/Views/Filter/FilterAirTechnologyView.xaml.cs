/*
 * Code-behind that just builds this filter panel from its XAML markup.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views.Filter;

public partial class FilterAirTechnologyView : UserControl
{
	public FilterAirTechnologyView()
	{
		InitializeComponent();
	}
}
