// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.AdditionalInfo (compile-only, not served by any registry): an additional information panel of a detail.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public class AdditionalInfo
{
}
