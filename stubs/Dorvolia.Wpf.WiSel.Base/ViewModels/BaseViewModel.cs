// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseViewModel (compile-only, not served by any registry): base of the host's view models: data loading, closing, read-only state and view mode.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseViewModel : ViewModelBase
{
    private bool readOnly;
    private ViewModes viewMode;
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
