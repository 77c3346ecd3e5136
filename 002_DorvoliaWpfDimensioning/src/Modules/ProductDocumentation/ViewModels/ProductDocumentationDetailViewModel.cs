/*
 * Backs the detail pane for one product document: it maps the selected entity's remote path to a
 * local file, tracks whether that file exists, downloads it on demand and opens it with the shell.
 * Selecting an item sets FileName, which recomputes LocalDocumentPath. The file check then updates
 * DocumentExists, and a missing file triggers an automatic download when the configuration enables
 * it. LocalDocumentPath and DocumentExists together drive ExistingDocumentPath, which is null
 * until a local copy is confirmed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Base.Commands;


namespace Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.ViewModels;

public class ProductDocumentationDetailViewModel : BaseDetailEntityViewModel<ProductDocumentEntity>
{
    private readonly IFileDownloader fileDownloader;
    private string fileName;
    private string localDocumentPath;
    private bool documentExists;

    public ProductDocumentationDetailViewModel(IProductDocumentationDataManager entityManager,
        IDefaultCommandInitializer<ProductDocumentEntity> commandInitializer, IFileDownloader fileDownloader)
    {
        this.fileDownloader = fileDownloader;
        DataManager = entityManager;
        commandInitializer.Initialize(this, DataCommands.Save);
        DownloadCommand = new AsyncCommand(DownloadDocumentExecute, DownloadDocumentCanExecute, DownloadDocumentCanExecute());
        OpenExternalCommand = new UiDelegateCommandBase(OpenExternalExecute, OpenExternalCanExecute, () => true);
    }

    public override void ListSelectedItemChanged(object selectedItem)
    {
        SelectedItem = (ProductDocumentEntity?) selectedItem;
    }

    /// <summary>
    /// The base class updates the selection state before the local path is rebuilt, so that
    /// CreateLocalDocumentInfo reads the new SelectedItem.
    /// </summary>
    protected override void OnSelectedItemChanged(ProductDocumentEntity? oldValue)
    {
        base.OnSelectedItemChanged(oldValue);
        CreateLocalDocumentInfo();
        if (!DocumentExists && AppConfiguration.Download.AutoDownloadMissing)
            DownloadCommand.Execute(null);
    }


    /// <summary>
    /// Resolves to "&lt;base&gt;\bin\debug" when that folder exists under the application base
    /// directory, and to the base directory otherwise.
    /// </summary>
    private string CurrentApplicationPath
    {
        get
        {
            var currentPath = AppDomain.CurrentDomain.BaseDirectory;
            var debugPath = Path.Combine(currentPath, "bin", "debug");
            if (Directory.Exists(debugPath))
                currentPath = debugPath;

            return currentPath;
        }
    }

    public string FileName
    {
        get => fileName;
        set
        {
            if (value == fileName) return;
            fileName = value;
            OnPropertyChanged();
            SetLocalPath();
        }
    }

    /// <summary>
    /// Never returns an empty value: a relative configured path such as "docs" becomes "&lt;app
    /// path&gt;\docs", a rooted path is used as given, and an empty setting falls back to "&lt;app
    /// path&gt;\documents".
    /// </summary>
    public string LocalDocumentDirectory
    {
        get
        {
            string directory = AppConfiguration.Download.DocumentDownloadPath;
            if (!string.IsNullOrEmpty(directory) && !Path.IsPathRooted(directory))
                directory = Path.Combine(CurrentApplicationPath, directory);

            if (string.IsNullOrEmpty(directory))
                directory = Path.Combine(CurrentApplicationPath, "documents");
            return directory;
        }
    }

    private void SetLocalPath()
    {
        // Since LocalDocumentDirectory is never empty, the path is null only when FileName is
        // empty; File.Exists then reports false, so DocumentExists stays false.
        LocalDocumentPath = (string.IsNullOrEmpty(LocalDocumentDirectory) || string.IsNullOrEmpty(FileName)) ? 
            null : 
            Path.Combine(LocalDocumentDirectory, FileName);
    }

    private void CreateLocalDocumentInfo()
    {
        // With no selection, the previous FileName and DocumentExists are left unchanged.
        if (SelectedItem is null)
            return;
        FileName = Path.GetFileName(SelectedItem.Path);
        CheckLocalFileExists();
    }

    private void CheckLocalFileExists()
    {
        DocumentExists = File.Exists(LocalDocumentPath);
    }

    public string LocalDocumentPath
    {
        get => localDocumentPath;
        set
        {
            if (value == localDocumentPath) return;
            localDocumentPath = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(ExistingDocumentPath));
        }
    }

    /// <summary>
    /// Both LocalDocumentPath and DocumentExists raise change notifications for this property,
    /// because its value depends on both of them.
    /// </summary>
    public string ExistingDocumentPath => DocumentExists ? LocalDocumentPath : null;

    public bool DocumentExists
    {
        get => documentExists;
        set
        {
            if (value == documentExists) return;
            documentExists = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(ExistingDocumentPath));
        }
    }

    public AsyncCommand DownloadCommand { get; private set; }

    private bool DownloadDocumentCanExecute()
    {
        return !string.IsNullOrEmpty(SelectedItem?.Path);
    }

    private async Task DownloadDocumentExecute()
    {
        if (SelectedItem is null || string.IsNullOrEmpty(SelectedItem?.Path))
            return;

        // An existing copy is removed before downloading, and DocumentExists is cleared first so
        // the UI stops exposing a path that is being replaced.
        if (File.Exists(LocalDocumentPath))
        {
            DocumentExists = false;
            File.Delete(LocalDocumentPath!);
        }
        // The selection is captured before the await because the user may pick another item while
        // the download runs.
        var item = SelectedItem;
        var downloaded = await fileDownloader.DownloadAsync(new Uri(item.Path), LocalDocumentPath);
        // The download result only describes the captured item; if the selection changed
        // meanwhile, the new item's file is checked on disk instead.
        if (ReferenceEquals(item, SelectedItem))
            DocumentExists = downloaded;
        else
            CheckLocalFileExists();
    }

    public IUiDelegateCommand OpenExternalCommand { get; private set; }
    private bool OpenExternalCanExecute()
    {
        return DocumentExists;
    }
    private void OpenExternalExecute()
    {
        if (string.IsNullOrEmpty(LocalDocumentPath))
            return;
        // UseShellExecute hands the file to the application registered for its type rather than
        // starting it as an executable.
        if(File.Exists(LocalDocumentPath))
            Process.Start(new ProcessStartInfo(LocalDocumentPath) { UseShellExecute = true });
    }
}
