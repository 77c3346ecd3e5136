// Stand-in for DevExpress's DevExpress.Xpf.Editors.Filtering.FilterControlNodeBase (compile-only, not served by any registry): the images of the filter control's operators.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Filtering;

public static class FilterControlNodeBase
{
    public static System.Windows.Media.ImageSource GetImage(string name) => null;
}
