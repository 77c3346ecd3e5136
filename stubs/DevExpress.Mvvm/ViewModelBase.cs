// Stand-in for DevExpress's DevExpress.Mvvm.ViewModelBase (compile-only, not served by any registry): base of view models with services, a parent and a parameter.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public abstract class ViewModelBase : BindableBase, ISupportParentViewModel, ISupportParameter
{
    public object ParentViewModel { get; set; }
    public object Parameter { get; set; }
    protected virtual void OnParentViewModelChanged(object parentViewModel) { }
    protected virtual void OnParameterChanged(object parameter) { }
    protected T GetService<T>() where T : class => null;
}
