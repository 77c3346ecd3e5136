// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.IInstanceFactory (compile-only, not served by any registry): creates product instances from project positions.
namespace Dorvolia.Logic.Export.Contracts;

public interface IInstanceFactory
{
    bool ThrowExceptionWhenProductNotFound { get; set; }
    object Convert(ProjectPositionEntity position, IProductInstance parent = null);
    void RecalcMetaProperties(object instance);
}
