// Stand-in for the host program's Dorvolia.Data.EFCore.Contracts.IEntityWithId (not served by any registry).
namespace Dorvolia.Data.EFCore.Contracts
{
    public interface IEntityWithId
    {
        long Id { get; set; }

        void OnPropertyChanged(string propertyName);
    }
}
