// Stand-in for DevExpress's DevExpress.Xpf.Core.InputBlockMode (compile-only, not served by any registry): what a wait indicator blocks.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

public enum InputBlockMode
{
    None,
    Owner,
    Window
}
