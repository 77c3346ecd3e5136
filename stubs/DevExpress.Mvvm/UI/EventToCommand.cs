// Stand-in for DevExpress's DevExpress.Mvvm.UI.EventToCommand (compile-only, not served by any registry): runs a command when the named event of the element it is attached to is raised.
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Mvvm.UI;

public class EventToCommand : Interactivity.Behavior<DependencyObject>
{
    public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(EventToCommand));
    public string EventName { get; set; }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
}
