// Stand-in for DevExpress's DevExpress.Mvvm.BindableBase (compile-only, not served by any registry): base of objects that raise PropertyChanged.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public abstract class BindableBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;
    protected void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    protected void RaisePropertiesChanged(params string[] propertyNames) { foreach (var name in propertyNames) RaisePropertyChanged(name); }
    /// <summary>
    /// This stub always returns default, whereas DevExpress returns the value stored for that
    /// property.
    /// </summary>
    protected T GetProperty<T>(System.Linq.Expressions.Expression<Func<T>> expression) => default;
    protected bool SetProperty<T>(ref T storage, T value, string propertyName) { if (Equals(storage, value)) return false; storage = value; RaisePropertyChanged(propertyName); return true; }
}
