// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.DataClasses.BackupData (compile-only, not served by any registry): a backup of the databases.
namespace Dorvolia.Logic.Database.Contracts.DataClasses;

public class BackupData
{
}
