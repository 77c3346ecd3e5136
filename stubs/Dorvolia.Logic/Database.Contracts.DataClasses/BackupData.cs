// Stand-in for the host program's Dorvolia.Logic.Database.Contracts.DataClasses.BackupData (compile-only, not served by any registry): a backup of one database file.
namespace Dorvolia.Logic.Database.Contracts.DataClasses;

public class BackupData : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;
    public string FilePath { get; set; }
    public string BackupPath { get; set; }
    public string BaseBackupPath { get; set; }
    public bool ManuallySelectedBackupPath { get; set; }
    public BackupStatus BackupStatus { get; set; }
    public Exception Exception { get; set; }
}
