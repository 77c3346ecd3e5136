/*
 * Code-behind for the sound sources context view; whenever its data context changes to a
 * BaseViewModel, that view model's InitializeData runs, which loads its data.
 */
using System.Windows;
using System.Windows.Controls;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.Views
{
    /// <summary>
    /// Interaktionslogik für SoundSourcesContextView.xaml
    /// </summary>
    public partial class SoundSourcesContextView
    {
        public SoundSourcesContextView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null context, or one that is not a BaseViewModel, is skipped.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = DataContext as BaseViewModel;
            viewModel?.InitializeData();
        }
    }
}
