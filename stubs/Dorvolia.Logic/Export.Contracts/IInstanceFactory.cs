// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.IInstanceFactory (compile-only, not served by any registry): creates product instances from positions.
namespace Dorvolia.Logic.Export.Contracts;

public interface IInstanceFactory
{
}
