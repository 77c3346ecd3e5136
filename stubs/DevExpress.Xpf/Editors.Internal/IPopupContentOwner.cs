// Stand-in for DevExpress's DevExpress.Xpf.Editors.Internal.IPopupContentOwner (compile-only, not served by any registry): an editor that owns a drop-down.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Internal;

public interface IPopupContentOwner
{
    FrameworkElement Child { get; }
}
