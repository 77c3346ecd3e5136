/*
 * Code-behind that loads the air flow controller filter view's XAML markup through
 * InitializeComponent, with no other behaviour.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Views.Filter
{
    /// <summary>
    /// Interaktionslogik für FilterAirFlowControllerView.xaml
    /// </summary>
    public partial class FilterAirFlowControllerView
    {
        public FilterAirFlowControllerView()
        {
            InitializeComponent();
        }
    }
}
