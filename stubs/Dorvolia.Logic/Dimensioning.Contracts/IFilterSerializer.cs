// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IFilterSerializer (compile-only, not served by any registry): reads search filters from JSON.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IFilterSerializer
{
    T DeserializeFilter<T>(string json);
    object DeserializeFilter(ModuleContext moduleContext, string json);
}
