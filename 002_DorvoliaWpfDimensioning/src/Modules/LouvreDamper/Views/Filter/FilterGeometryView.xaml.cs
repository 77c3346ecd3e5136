/*
 * Code-behind for the geometry filter panel, only calling InitializeComponent.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views.Filter;

public partial class FilterGeometryView : UserControl
{
	public FilterGeometryView()
	{
		InitializeComponent();
	}
}
