// Stand-in for the host program's Dorvolia.Wpf.Images.WiImageHelper (compile-only, not served by any registry): finds the host's images by path; the stand-in only builds the pack URI.
using System.Windows.Media;

namespace Dorvolia.Wpf.Images;

public static class WiImageHelper
{
    public static Uri GetImageUri(string path) => new Uri("pack://application:,,,/Dorvolia.Wpf.Images;component/" + path.Replace('\\', '/'));
    public static ImageSource GetImageSource(string path) => null;
    public static ImageSource GetImageSource(string folder, string name) => null;
}
