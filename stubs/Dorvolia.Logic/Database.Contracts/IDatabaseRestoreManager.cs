// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.IDatabaseRestoreManager (compile-only, not served by any registry): restores the databases.
namespace Dorvolia.Logic.Database.Contracts;

public interface IDatabaseRestoreManager
{
    string RestorePathTemplate { get; }
    IEnumerable<string> GetFilesToBackup();
    IEnumerable<FileInfo> GetExistingBackupFiles(string filePath, string restorePath);
    void Restore(RestoreData restoreData);
}
