// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IPositionInfo (compile-only, not served by any registry): a product as a project position sees it.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IPositionInfo : IProductInstance
{
    string Family { get; }
    ModuleContext ModuleContext { get; }
    int Width { get; }
    int Height { get; }
    MetaProperties MetaProperties { get; }
    GeneralPositionInfo GeneralPositionInfo { get; }
    IList<IPositionInfo> Accessories { get; }
}
