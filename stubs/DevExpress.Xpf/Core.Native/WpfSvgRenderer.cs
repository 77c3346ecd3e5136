// Stand-in for DevExpress's DevExpress.Xpf.Core.Native.WpfSvgRenderer (compile-only, not served by any registry): renders SVG images; the stand-in renders nothing.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core.Native;

public static class WpfSvgRenderer
{
    public static System.Windows.Media.ImageSource CreateImageSource(Uri uri, object palette, Size size, object state, object baseUri, bool cache) => null;
}
