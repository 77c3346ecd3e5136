// Stand-in for DevExpress's DevExpress.Mvvm.ViewModelSource (compile-only, not served by any registry): creates view models.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public static class ViewModelSource
{
    public static T Create<T>(Func<T> factory) => factory();
}
