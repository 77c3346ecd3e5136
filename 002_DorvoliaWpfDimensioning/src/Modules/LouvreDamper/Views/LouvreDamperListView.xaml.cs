/*
 * List view code-behind; its expression-bodied constructor only loads the XAML.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;

public partial class LouvreDamperListView
{
	public LouvreDamperListView() => InitializeComponent();
}
