// Stand-in for the host program's Dorvolia.Data.EFCore.Contracts.IEntityWithGuid (not served by any registry).
namespace Dorvolia.Data.EFCore.Contracts
{
    public interface IEntityWithGuid
    {
        string Guid { get; set; }
    }
}
