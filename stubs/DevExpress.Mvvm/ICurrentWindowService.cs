// Stand-in for DevExpress's DevExpress.Mvvm.ICurrentWindowService (compile-only, not served by any registry): the window a view sits in.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface ICurrentWindowService
{
    void Close();
}
