/*
 * Code-behind whose constructor only loads the XAML-defined arrangement filter content.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views.Filter;

public partial class FilterArrangementView : UserControl
{
	public FilterArrangementView()
	{
		InitializeComponent();
	}
}
