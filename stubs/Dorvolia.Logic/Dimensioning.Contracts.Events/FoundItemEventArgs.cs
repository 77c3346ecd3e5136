// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Events.FoundItemEventArgs (compile-only, not served by any registry): a product the search found.
namespace Dorvolia.Logic.Dimensioning.Contracts.Events;

public class FoundItemEventArgs : EventArgs
{
    public FoundItemEventArgs(ProductInstance item) => Item = item;
    public ProductInstance Item { get; }
}
