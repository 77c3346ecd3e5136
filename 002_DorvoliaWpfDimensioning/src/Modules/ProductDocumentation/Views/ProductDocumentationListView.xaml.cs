/*
 * Code-behind for the product documentation list view; it only builds the control defined in its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.Views {
    /// <summary>
    /// Interaction logic for ProductDocumentationListView.xaml
    /// </summary>
    public partial class ProductDocumentationListView : UserControl {
        public ProductDocumentationListView() {
            InitializeComponent();
        }
    }
}
