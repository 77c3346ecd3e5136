/*
 * Code-behind that only loads the options detail view's XAML-defined content when the view is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views
{
    /// <summary>
    /// Interaction logic for OptionsDetailView.xaml
    /// </summary>
    public partial class OptionsDetailView : UserControl
    {
        public OptionsDetailView()
        {
            InitializeComponent();
        }
    }
}
