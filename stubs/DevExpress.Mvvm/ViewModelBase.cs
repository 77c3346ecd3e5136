// Stand-in for DevExpress's DevExpress.Mvvm.ViewModelBase (compile-only, not served by any registry): base of view models with services, a parent and a parameter.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public abstract class ViewModelBase : BindableBase, ISupportParentViewModel, ISupportParameter
{
    public static bool IsInDesignMode => false;
    private object parentViewModel;
    private object parameter;
    public object ParentViewModel { get => parentViewModel; set { parentViewModel = value; OnParentViewModelChanged(value); } }
    public object Parameter { get => parameter; set { parameter = value; OnParameterChanged(value); } }
    protected virtual void OnParentViewModelChanged(object parentViewModel) { }
    protected virtual void OnParameterChanged(object parameter) { }
    public ServiceContainer ServiceContainer => ServiceContainer.Default;
    /// <summary>
    /// The stub's Default container finds no service, so these always give null and ignore key and
    /// searchMode; DevExpress looks the service up.
    /// </summary>
    protected T GetService<T>() where T : class => ServiceContainer.Default.GetService<T>();
    protected T GetService<T>(string key, ServiceSearchMode searchMode = ServiceSearchMode.PreferLocal) where T : class => ServiceContainer.Default.GetService<T>(key);
}
