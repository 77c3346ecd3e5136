// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.DrawingItemViewModel (compile-only, not served by any registry): a 3D drawing of a product.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public class DrawingItemViewModel
{
}
