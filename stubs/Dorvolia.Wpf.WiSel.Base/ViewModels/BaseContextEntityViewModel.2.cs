// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseContextEntityViewModel`2 (compile-only, not served by any registry): base of a module's context: the module, a list and a detail view model.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseContextEntityViewModel<TListItem, TDetailItem> : BaseViewModel
{
    protected BaseContextEntityViewModel(IDocumentModule module, BaseListEntityViewModel<TListItem> listViewModel, BaseDetailEntityViewModel<TDetailItem> detailViewModel) { Module = module; ModuleContext = module.ModuleContext; ListViewModel = listViewModel; DetailViewModel = detailViewModel; }
    public IDocumentModule Module { get; }
    public BaseListEntityViewModel<TListItem> ListViewModel { get; set; }
    public BaseListEntityViewModel<TListItem> ListEntityViewModel { get => ListViewModel; set => ListViewModel = value; }
    public BaseDetailEntityViewModel<TDetailItem> DetailViewModel { get; set; }
    public BaseDetailEntityViewModel<TDetailItem> DetailEntityViewModel { get => DetailViewModel; set => DetailViewModel = value; }
    public BaseViewModel FilterViewModel { get; set; }
    public virtual string Caption => null;
    protected virtual void ListViewModel_SelectedItemChanged(object sender, DevExpress.Xpf.Core.ValueChangedEventArgs<TListItem> e) { }
}
