/*
 * Code-behind for an options group control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;

public partial class LouvreDamperOptionsProductGroupControl : UserControl
{
	public LouvreDamperOptionsProductGroupControl()
	{
		InitializeComponent();
	}
}
