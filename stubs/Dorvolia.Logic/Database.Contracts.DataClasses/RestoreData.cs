// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.DataClasses.RestoreData (compile-only, not served by any registry): a restore of one database file.
namespace Dorvolia.Logic.Database.Contracts.DataClasses;

public class RestoreData
{
    public string FilePath { get; set; }
    public string RestoreFilePath { get; set; }
    public BackupStatus RestoreStatus { get; set; }
    public Exception Exception { get; set; }
    public List<FileInfo> ExistingBackupFiles { get; } = new();
}
