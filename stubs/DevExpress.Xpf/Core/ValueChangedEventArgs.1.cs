// Stand-in for DevExpress's DevExpress.Xpf.Core.ValueChangedEventArgs`1 (compile-only, not served by any registry): an old and a new value.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

public class ValueChangedEventArgs<T> : EventArgs
{
    public ValueChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
    public T OldValue { get; }
    public T NewValue { get; }
}
