// Stand-in for DevExpress's DevExpress.Mvvm.ISupportParentViewModel (compile-only, not served by any registry): a view model that knows the view model above it.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface ISupportParentViewModel
{
    object ParentViewModel { get; set; }
}
