// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IBaseEntityViewModel (compile-only, not served by any registry): a view model that edits an entity.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IBaseEntityViewModel
{
}
