/*
 * Code-behind that loads the filter view's XAML markup through InitializeComponent, with no
 * further logic.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Views
{
    /// <summary>
    /// Interaktionslogik für DorvoliaNetFilterView.xaml
    /// </summary>
    public partial class DorvoliaNetFilterView
    {
        public DorvoliaNetFilterView()
        {
            InitializeComponent();
        }
    }
}
