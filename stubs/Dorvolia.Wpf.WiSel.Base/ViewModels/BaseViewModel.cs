// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseViewModel (compile-only, not served by any registry): base of the host's view models: services, navigation, data loading, closing, read-only state and view mode.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseViewModel : ViewModelBase
{
    private bool readOnly;
    private ViewModes viewMode;
    [Ninject.Inject] public Ninject.IKernel Kernel { get; set; }
    [Ninject.Inject] public INavigator Navigator { get; set; }
    [Ninject.Inject] public IMessenger DefaultMessenger { get; set; }
    [Ninject.Inject] public Dorvolia.Configuration.Services.ConfigurationProvider ConfigurationProvider { get; set; }
    public Dorvolia.Configuration.DataClasses.AppConfiguration AppConfiguration => ConfigurationProvider?.AppConfiguration;
    public IMessageBoxService MessageBoxService => GetService<IMessageBoxService>();
    public IMessageService MessageService => GetService<IMessageService>();
    public IDialogService DialogService(string key) => GetService<IDialogService>(key);
    public ModuleContext ModuleContext { get; set; }
    public Region Region { get; set; }
    public NavigationParameter NavigationParameter { get; set; }
    public ViewModelPurpose Purpose { get; set; }
    public SubViewModelCollection SubViewModels { get; } = new();
    public void SetParentViewModel(object parentViewModel) => ParentViewModel = parentViewModel;
    public void ShowMessage(string text, string caption, string details = "") => MessageService?.ShowMessage(text, caption, details);
    public bool IsActive { get; set; }
    public void ShowStatusMessage(string text, string caption) => MessageService?.ShowStatusMessage(text, caption);
    public virtual void InitializeData() { }
    public virtual void OnClosing(CancelEventArgs cancelEventArgs) { }
    public bool ReadOnly { get => readOnly; set { readOnly = value; OnReadOnlyChanged(); } }
    protected virtual void OnReadOnlyChanged() { }
    public virtual ViewModes ViewMode { get => viewMode; set { var old = viewMode; viewMode = value; OnViewModeChanged(old); } }
    protected virtual void OnViewModeChanged(ViewModes oldViewMode) { }
    protected virtual void OnConfigurationChanged(object sender, EventArgs e) { }
    public virtual void OnNavigationParameterChanged() { }
    public virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => RaisePropertyChanged(propertyName);
}
