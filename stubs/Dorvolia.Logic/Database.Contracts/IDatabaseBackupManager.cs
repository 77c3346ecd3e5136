// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.IDatabaseBackupManager (compile-only, not served by any registry): backs up the databases.
namespace Dorvolia.Logic.Database.Contracts;

public interface IDatabaseBackupManager
{
}
