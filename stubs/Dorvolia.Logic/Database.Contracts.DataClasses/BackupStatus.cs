// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.DataClasses.BackupStatus (compile-only, not served by any registry): the state of a backup or restore.
namespace Dorvolia.Logic.Database.Contracts.DataClasses;

public enum BackupStatus
{
    None,
    NotStarted,
    Initialized,
    ReadyForBackup,
    ReadyToRestore,
    Running,
    Performing,
    Done,
    Error,
    Fail
}
