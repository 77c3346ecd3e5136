// Stand-in for the host program's Dorvolia.Literals.ViewModelPurpose (compile-only, not served by any registry): what a view model is used for.
namespace Dorvolia.Literals;

public enum ViewModelPurpose
{
    Default,
    Search,
    Detail,
    EditOrSearchParameter,
    ForPlanning,
    ItemSearch,
    Local,
    Edit
}
