// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.SubViewModelCollection (compile-only, not served by any registry): the view models a view model holds, found by purpose.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public class SubViewModelCollection : System.Collections.ObjectModel.ObservableCollection<object>
{
    public IBaseEntityViewModel this[ViewModelPurpose purpose] => this.OfType<IBaseEntityViewModel>().FirstOrDefault(v => v.Purpose == purpose);
}
