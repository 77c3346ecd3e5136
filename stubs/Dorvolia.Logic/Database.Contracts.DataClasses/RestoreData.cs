// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.DataClasses.RestoreData (compile-only, not served by any registry): a restore of the databases.
namespace Dorvolia.Logic.Database.Contracts.DataClasses;

public class RestoreData
{
}
