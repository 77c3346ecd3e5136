// Stand-in for DevExpress's DevExpress.Mvvm.UI.Interactivity.Interaction (compile-only, not served by any registry): attaches behaviours to view elements.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity;

public static class Interaction
{
    public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction));
    public static BehaviorCollection GetBehaviors(DependencyObject element)
    {
    if (element.GetValue(BehaviorsProperty) is not BehaviorCollection behaviors)
    element.SetValue(BehaviorsProperty, behaviors = new BehaviorCollection());
    return behaviors;
    }
}
