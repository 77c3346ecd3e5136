// Stand-in for DevExpress's DevExpress.Xpf.Editors.MaskAutoCompleteType (compile-only, not served by any registry): how a masked editor completes input.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public enum MaskAutoCompleteType
{
    None,
    Default,
    Strong,
    Optimistic
}
