/*
 * Composes the product documentation screen from one list view model and one detail view model,
 * both over ProductDocumentEntity, and hands them to the base context class, which holds them. The
 * two typed properties read and write the base ListViewModel and DetailViewModel slots, and cast
 * on read so callers get the concrete types.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.ViewModels;

/// <summary>
/// ViewModel that handles the main logic of the product documentation view.
/// </summary>
public class ProductDocumentationContextViewModel
    : BaseContextEntityViewModel<ProductDocumentEntity, ProductDocumentEntity>
{
    public ProductDocumentationContextViewModel(
        IDocumentModule module,
        ProductDocumentationListViewModel listViewModel,
        ProductDocumentationDetailViewModel detailViewModel)
        : base(
            module,
            listViewModel,
            detailViewModel)
    {
    }

    public ProductDocumentationListViewModel ProductDocumentationListViewModel
    {
        // The explicit cast throws InvalidCastException if the base slot holds a list view model
        // of another type; a null slot gives null.
        get { return (ProductDocumentationListViewModel)ListViewModel; }
        set { ListViewModel = value; }
    }

    public ProductDocumentationDetailViewModel ProductDocumentationDetailViewModel
    {
        get { return (ProductDocumentationDetailViewModel)DetailViewModel; }
        set { DetailViewModel = value; }
    }
}
