// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseListEntityViewModel`1 (compile-only, not served by any registry): base of a list of entities with a selected item.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseListEntityViewModel<T> : BaseViewModel
{
    private T selectedItem;
    public IDataManager DataManager { get; set; }
    public virtual T SelectedItem { get => selectedItem; set => selectedItem = value; }
    public System.Collections.ObjectModel.ObservableCollection<T> ItemsSource { get; protected set; }
    protected virtual System.Collections.ObjectModel.ObservableCollection<T> GetItemsSource() => new();
    protected virtual List<GridColumnModel> GetColumns() => new();
    public void InitializeItemsSource() => ItemsSource = GetItemsSource();
    public void RefreshList() => InitializeItemsSource();
    public virtual void ClearList() => ItemsSource?.Clear();
    public virtual void AddListItem(T item) => ItemsSource?.Add(item);
    public virtual void SelectFirstOrDefault(Func<T, bool> predicate = null) => SelectedItem = predicate == null ? ItemsSource.FirstOrDefault() : ItemsSource.FirstOrDefault(predicate);
    public void SelectNavigationTargetOrFirst() => SelectFirstOrDefault();
    protected virtual void OnItemsSourceCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) { }
    public System.Windows.Input.ICommand RefreshListEntryCommand { get; set; }
}
