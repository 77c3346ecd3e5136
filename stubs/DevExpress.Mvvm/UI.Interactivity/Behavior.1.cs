// Stand-in for DevExpress's DevExpress.Mvvm.UI.Interactivity.Behavior`1 (compile-only, not served by any registry): a behaviour attached to a view element of type T.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public abstract class Behavior<T> : Behavior where T : DependencyObject
{
    public new T AssociatedObject => (T)base.AssociatedObject;
}
