/*
 * Code-behind for the sound source detail view, a UserControl that only loads its XAML in the
 * constructor.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.Views
{
    /// <summary>
    /// Interaktionslogik für SoundSourcesDetailView.xaml
    /// </summary>
    public partial class SoundSourcesDetailView : UserControl
    {
        public SoundSourcesDetailView()
        {
            InitializeComponent();
        }
    }
}
