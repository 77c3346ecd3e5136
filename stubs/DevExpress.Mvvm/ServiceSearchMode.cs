// Stand-in for DevExpress's DevExpress.Mvvm.ServiceSearchMode (compile-only, not served by any registry): where a view model looks for a service.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public enum ServiceSearchMode
{
    PreferLocal,
    LocalOnly,
    PreferParents
}
