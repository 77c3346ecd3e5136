// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.ICalculatorGlobal (compile-only, not served by any registry): calculations shared by all products.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface ICalculatorGlobal
{
    IValueOptions AllShapes();
    bool IsRectangular(IProductClass productClass);
}
