// Stand-in for the host program's Dorvolia.Literals.Region (compile-only, not served by any registry): the regions of the host window a navigation targets.
namespace Dorvolia.Literals;

public enum Region
{
    MainRegion,
    Master,
    Detail,
    ModuleDetailRegion,
    PropertyMain,
    SideContext,
    ActiveWindow
}
