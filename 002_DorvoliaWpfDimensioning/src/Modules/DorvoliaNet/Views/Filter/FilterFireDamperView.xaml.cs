/*
 * Code-behind that loads the fire damper filter view's XAML markup through InitializeComponent,
 * with no other behaviour.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Views.Filter
{
    /// <summary>
    /// Interaktionslogik für FilterFireDamperView.xaml
    /// </summary>
    public partial class FilterFireDamperView
    {
        public FilterFireDamperView()
        {
            InitializeComponent();
        }
    }
}
