// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.IWiParts1ToWiParts2ProjectConverter (compile-only, not served by any registry): converts projects of the old product data.
namespace Dorvolia.Logic.Export.Contracts;

public interface IWiParts1ToWiParts2ProjectConverter
{
    bool IsUpdateRequired(ProjectEntity project);
    void Convert(ProjectEntity project);
}
