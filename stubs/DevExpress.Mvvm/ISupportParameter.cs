// Stand-in for DevExpress's DevExpress.Mvvm.ISupportParameter (compile-only, not served by any registry): a view model that takes a navigation parameter.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface ISupportParameter
{
    object Parameter { get; set; }
}
