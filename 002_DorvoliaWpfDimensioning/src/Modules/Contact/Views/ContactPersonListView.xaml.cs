/*
 * Code-behind for the contact person list view; it only loads its XAML layout in the constructor
 * and adds no logic of its own.
 */
using System.Windows.Controls;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Wpf.Dimensioning.Modules.Contact.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Contact.Views
{
    using DevExpress.Xpf.Grid;

    /// <summary>
    /// Interaktionslogik für ContactPersonListView.xaml
    /// </summary>
    public partial class ContactPersonListView
    {
        public ContactPersonListView()
        {
            InitializeComponent();
        }
    }
}
