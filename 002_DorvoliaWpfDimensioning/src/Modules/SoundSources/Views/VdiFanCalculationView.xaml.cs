/*
 * Code-behind for the VDI fan calculation view; its constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.Views
{
    /// <summary>
    /// Interaktionslogik für VdiFanCalculationView.xaml
    /// </summary>
    public partial class VdiFanCalculationView
    {
        public VdiFanCalculationView()
        {
            InitializeComponent();
        }
    }
}
