// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.RALValue (compile-only, not served by any registry): a RAL colour.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class RALValue
{
}
