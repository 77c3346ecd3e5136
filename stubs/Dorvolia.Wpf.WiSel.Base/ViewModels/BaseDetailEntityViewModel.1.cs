// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseDetailEntityViewModel`1 (compile-only, not served by any registry): base of the detail of one entity, with its commands and change events.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseDetailEntityViewModel<T> : BaseViewModel, IBaseEntityViewModel
{
    private T selectedItem;
    public IDataManager DataManager { get; set; }
    public T SelectedItem { get => selectedItem; set { if (Equals(value, selectedItem) || OnCancelSelectedItemChanging(value)) return; var old = selectedItem; SelectedItemChanging?.Invoke(this, new DevExpress.Xpf.Core.ValueChangingEventArgs<T>(old, value)); selectedItem = value; OnSelectedItemChanged(old); SelectedItemChanged?.Invoke(this, new DevExpress.Xpf.Core.ValueChangedEventArgs<T>(old, value)); } }
    object IBaseEntityViewModel.SelectedItem { get => SelectedItem; set => SelectedItem = (T)value; }
    public void SetSelectedItem(T item) => SelectedItem = item;
    public event EventHandler<DevExpress.Xpf.Core.ValueChangedEventArgs<T>> SelectedItemChanged;
    public event EventHandler<DevExpress.Xpf.Core.ValueChangingEventArgs<T>> SelectedItemChanging;
    protected virtual void OnSelectedItemChanged(T oldValue) { }
    protected virtual bool OnCancelSelectedItemChanging(T newValue) => false;
    public virtual void ListSelectedItemChanged(object selectedItem) { }
    public virtual bool ContainsUnsavedData => false;
    public virtual bool AskDeleteOk(T item) => true;
    public virtual void BeforeSave() { }
    public virtual bool IsCheckInputOk() => true;
    public virtual bool OnDataSaved(Exception exception, object entity) => exception == null;
    public bool ShowToolbar { get; set; } = true;
    protected virtual void OnShowToolBarChanged() { }
    public IUiDelegateCommand SaveCommand { get; set; }
    public IUiDelegateCommand CancelEditCommand { get; set; }
    public IUiDelegateCommand RefreshCommand { get; set; }
    public IUiDelegateCommand EditCommand { get; set; }
    public IUiDelegateCommand AddNewCommand { get; set; }
    public TransferValueCommand TransferValueCommand { get; set; }
}
