/*
 * Code-behind for the contact context view; each time its data context changes, a new context that
 * is a BaseViewModel gets InitializeData, so data loads when the view model is attached.
 */
using System.Windows;
using System.Windows.Controls;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Contact.Views
{
    /// <summary>
    /// Interaktionslogik für ContactContextView.xaml
    /// </summary>
    public partial class ContactContextView
    {
        public ContactContextView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null context, for example when the context is cleared, or one that is not a
        /// BaseViewModel, is skipped by the null-conditional call.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            (DataContext as BaseViewModel)?.InitializeData();
        }
    }
}
