// Stand-in for the host program's Dorvolia.Data.EFCore.Contracts.IDetailEntity (not served by any registry):
// the marker of entities that a detail view edits.
namespace Dorvolia.Data.EFCore.Contracts
{
    public interface IDetailEntity
    {
    }
}
