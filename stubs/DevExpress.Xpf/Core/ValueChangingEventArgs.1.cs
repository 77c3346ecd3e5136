// Stand-in for DevExpress's DevExpress.Xpf.Core.ValueChangingEventArgs`1 (compile-only, not served by any registry): an old and a new value that can still be refused.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

public class ValueChangingEventArgs<T> : ValueChangedEventArgs<T>
{
    public ValueChangingEventArgs(T oldValue, T newValue) : base(oldValue, newValue) { }
    public bool Cancel { get; set; }
}
