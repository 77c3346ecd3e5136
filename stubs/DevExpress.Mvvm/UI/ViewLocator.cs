// Stand-in for DevExpress's DevExpress.Mvvm.UI.ViewLocator (compile-only, not served by any registry): finds views by name in the given assemblies.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm.UI;

public class ViewLocator
{
    public ViewLocator(params System.Reflection.Assembly[] assemblies) => Assemblies = assemblies;
    public ViewLocator(IEnumerable<System.Reflection.Assembly> assemblies) => Assemblies = assemblies;
    public IEnumerable<System.Reflection.Assembly> Assemblies { get; }
    public static ViewLocator Default { get; set; }
}
