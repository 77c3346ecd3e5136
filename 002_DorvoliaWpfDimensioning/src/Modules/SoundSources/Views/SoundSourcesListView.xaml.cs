/*
 * Code-behind for the sound source list view, a UserControl that only loads its XAML in the
 * constructor.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.Views
{
    /// <summary>
    /// Interaktionslogik für SoundSourcesListView.xaml
    /// </summary>
    public partial class SoundSourcesListView : UserControl
    {
        public SoundSourcesListView()
        {
            InitializeComponent();
        }
    }
}
