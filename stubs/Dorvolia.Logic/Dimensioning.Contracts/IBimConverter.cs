// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IBimConverter (compile-only, not served by any registry): starts the BIM converter.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IBimConverter
{
    string BuildRequestString(IEnumerable<string> values);
    bool Start(string request);
}
