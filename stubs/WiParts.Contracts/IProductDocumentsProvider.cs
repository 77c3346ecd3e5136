// Stand-in for the product-data library's WiParts.Contracts.IProductDocumentsProvider (compile-only, not served by any registry): provides the documents of a product.
namespace WiParts.Contracts;

public interface IProductDocumentsProvider
{
    string ProductPicture(IProductInstance product);
}
