/*
 * Code-behind for the product documentation context view: each time its DataContext becomes a
 * BaseViewModel, it asks that view model to load its data, and it exposes the detail part of its
 * markup as a typed view.
 */
using System.Windows;
using System.Windows.Controls;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Views;

namespace Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.Views;

/// <summary>
/// Interaction logic for the ProductDocumentationContextView.xaml
/// </summary>
public partial class ProductDocumentationContextView : UserControl
{
    public ProductDocumentationContextView()
    {
        InitializeComponent();
    }

    private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (DataContext is BaseViewModel baseViewModel)
        {
            baseViewModel.InitializeData();
        }
    }

    public ProductDocumentationDetailView DetailControl => root.DetailControl as ProductDocumentationDetailView;
}
