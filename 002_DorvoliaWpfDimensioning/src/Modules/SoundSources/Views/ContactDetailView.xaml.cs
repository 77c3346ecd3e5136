/*
 * Code-behind in the sound sources namespace for a view named ContactDetailView; it only loads its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.Views
{
    /// <summary>
    /// Interaktionslogik für ContactDetailView.xaml
    /// </summary>
    public partial class ContactDetailView
    {
        public ContactDetailView()
        {
            InitializeComponent();
        }
    }
}
