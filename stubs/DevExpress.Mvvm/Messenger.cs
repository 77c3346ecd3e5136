// Stand-in for DevExpress's DevExpress.Mvvm.Messenger (compile-only, not served by any registry): the default messenger.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public static class Messenger
{
    public static IMessenger Default { get; set; }
}
