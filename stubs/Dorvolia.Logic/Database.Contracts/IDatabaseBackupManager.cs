// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.IDatabaseBackupManager (compile-only, not served by any registry): backs up the databases.
namespace Dorvolia.Logic.Database.Contracts;

public interface IDatabaseBackupManager
{
    string BackupPathTemplate { get; }
    IEnumerable<string> GetFilesToBackup();
    string GetSafeBackupPath(string path, string baseBackupPath);
    void Backup(BackupData backupData);
}
