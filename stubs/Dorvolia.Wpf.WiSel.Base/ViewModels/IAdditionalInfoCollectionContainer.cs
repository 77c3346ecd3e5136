// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.IAdditionalInfoCollectionContainer (compile-only, not served by any registry): a detail with additional information panels.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public interface IAdditionalInfoCollectionContainer
{
    System.Collections.ICollection AdditionalInfoCollection { get; }
}
