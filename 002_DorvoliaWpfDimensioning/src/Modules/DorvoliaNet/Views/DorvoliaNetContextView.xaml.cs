/*
 * Code-behind that loads the XAML markup for the context view through InitializeComponent.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Views
{
    /// <summary>
    /// Interaktionslogik für DorvoliaNetContextView.xaml
    /// </summary>
    public partial class DorvoliaNetContextView
    {
        public DorvoliaNetContextView()
        {
            InitializeComponent();
        }
    }
}
