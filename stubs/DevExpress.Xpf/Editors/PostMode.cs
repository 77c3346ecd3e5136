// Stand-in for DevExpress's DevExpress.Xpf.Editors.PostMode (compile-only, not served by any registry): when an editor posts its value.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public enum PostMode
{
    Immediate,
    Delayed
}
