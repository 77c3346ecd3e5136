/*
 * Code-behind that loads the result item view's XAML markup through InitializeComponent, with no
 * further logic.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Views
{
    /// <summary>
    /// Interaktionslogik für DorvoliaNetResultItemView.xaml
    /// </summary>
    public partial class DorvoliaNetResultItemView
    {
        public DorvoliaNetResultItemView()
        {
            InitializeComponent();
        }
    }
}
