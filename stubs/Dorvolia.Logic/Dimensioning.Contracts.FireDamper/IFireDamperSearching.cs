// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.FireDamper.IFireDamperSearching (compile-only, not served by any registry): searches fire dampers.
namespace Dorvolia.Logic.Dimensioning.Contracts.FireDamper;

public interface IFireDamperSearching
{
    ModuleContext ModuleContext { get; set; }
    IEnumerable<int> AllowedProducts { get; set; }
    ISearchProblemCollection SearchProblemCollection { get; }
    int SuccessPropertyCombinationCount { get; }
    event EventHandler<FoundItemEventArgs> FoundItem;
    event EventHandler SearchEnded;
    void Execute(FireDamperFilter filter, CancellationToken cancellationToken);
}
