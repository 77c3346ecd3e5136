// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IProductClassLocator (compile-only, not served by any registry): finds the product classes and properties of a module.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IProductClassLocator
{
    IProductClass GetProductClassByFamily(string family);
    IProductClass GetProductClassById(int id);
    IEnumerable<IProductClass> GetProductClassesByModule(ModuleContext moduleContext);
    IValue<string> GetProductGroupByModule(ModuleContext moduleContext);
    IEnumerable<IProperty> GetPropertiesByModule(ModuleContext moduleContext);
}
