// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.ICalculatorDorvoliaNet (compile-only, not served by any registry): calculates DorvoliaNet values.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public interface ICalculatorDorvoliaNet
{
    IEnumerable<ProductInstance> GetProducts();
    WiNetProductType GetTypeFor(ProductInstance instance);
    IEnumerable<ProductInstance> ProductsNeeding(WiNetProductType productType);
}
