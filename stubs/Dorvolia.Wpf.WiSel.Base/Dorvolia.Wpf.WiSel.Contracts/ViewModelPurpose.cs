// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.ViewModelPurpose (compile-only, not served by any registry): what a view model is used for.
namespace Dorvolia.Wpf.WiSel.Contracts;

public enum ViewModelPurpose
{
    Default,
    Search,
    Detail,
    EditOrSearchParameter,
    ForPlanning,
    ItemSearch,
    Local
}
