// Stand-in for DevExpress's DevExpress.Mvvm.UI.Interactivity.BehaviorCollection (compile-only, not served by any registry): the behaviours of a view element.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public class BehaviorCollection : List<Behavior>
{
}
