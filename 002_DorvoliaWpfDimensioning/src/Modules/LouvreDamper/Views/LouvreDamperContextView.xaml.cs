/*
 * Code-behind for the context view; its constructor only loads the XAML layout.
 */
using DevExpress.Xpf.LayoutControl;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;

public partial class LouvreDamperContextView
{
    public LouvreDamperContextView()
    {
        InitializeComponent();
    }
}
