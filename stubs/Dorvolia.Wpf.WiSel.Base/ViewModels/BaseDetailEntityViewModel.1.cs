// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseDetailEntityViewModel`1 (compile-only, not served by any registry): base of the detail of one entity.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseDetailEntityViewModel<T> : BaseViewModel, IBaseEntityViewModel
{
    private T selectedItem;
    public T SelectedItem { get => selectedItem; set { if (OnCancelSelectedItemChanging(value)) return; var old = selectedItem; selectedItem = value; OnSelectedItemChanged(old); } }
    protected virtual void OnSelectedItemChanged(T oldValue) { }
    protected virtual bool OnCancelSelectedItemChanging(T newValue) => false;
    public virtual void ListSelectedItemChanged(object selectedItem) { }
    public virtual bool ContainsUnsavedData => false;
    public virtual bool AskDeleteOk(T item) => true;
    public virtual void BeforeSave() { }
    public virtual bool IsCheckInputOk() => true;
    public virtual bool OnDataSaved(Exception exception, object entity) => exception == null;
    protected virtual void OnShowToolBarChanged() { }
}
