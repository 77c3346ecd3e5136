// Stand-in for DevExpress's DevExpress.Mvvm.Native.INotifyDependencyPropertyChanged (compile-only, not served by any registry): raises a change of a dependency property.
namespace DevExpress.Mvvm.Native;

public interface INotifyDependencyPropertyChanged
{
    event System.Windows.DependencyPropertyChangedEventHandler DependencyPropertyChanged;
}
