// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.PictureItemViewModel (compile-only, not served by any registry): a picture of a product.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public class PictureItemViewModel
{
}
