// Stand-in for DevExpress's DevExpress.Mvvm.ServiceContainer (compile-only, not served by any registry): the services of a view model; the stand-in finds none.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public class ServiceContainer
{
    public static ServiceContainer Default { get; } = new();
    public T GetService<T>(string key = null) where T : class => null;
}
