/*
 * Code-behind for a single result item control, only initialising its XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;

public partial class LouvreDamperResultItemControl : UserControl
{
	public LouvreDamperResultItemControl()
	{
		InitializeComponent();
	}
}
