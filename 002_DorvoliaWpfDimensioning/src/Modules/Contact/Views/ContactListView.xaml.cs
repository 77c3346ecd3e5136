/*
 * Code-behind for the contact list view that loads its XAML in the constructor; its data context
 * change handler takes no action.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Contact.Views
{
    /// <summary>
    /// Interaktionslogik für ContactListView.xaml
    /// </summary>
    public partial class ContactListView
    {
        public ContactListView()
        {
            InitializeComponent();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
