// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.ICalculatorDorvoliaNet (compile-only, not served by any registry): calculates DorvoliaNet values.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public interface ICalculatorDorvoliaNet
{
    IEnumerable<ProductInstance> GetProducts();
    WiNetProductType GetTypeFor(IProductInstance instance);
    IEnumerable<string> ProductsNeeding(WiNetProductType productType);
}
