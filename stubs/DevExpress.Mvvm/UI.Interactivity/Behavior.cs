// Stand-in for DevExpress's DevExpress.Mvvm.UI.Interactivity.Behavior (compile-only, not served by any registry): something attached to a view element through Interaction.Behaviors.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public abstract class Behavior : DependencyObject
{
    public DependencyObject AssociatedObject { get; private set; }
    public void Attach(DependencyObject associatedObject) { AssociatedObject = associatedObject; OnAttached(); }
    public void Detach() { OnDetaching(); AssociatedObject = null; }
    protected virtual void OnAttached() { }
    protected virtual void OnDetaching() { }
}
