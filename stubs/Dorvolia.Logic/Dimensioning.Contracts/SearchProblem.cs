// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.SearchProblem (compile-only, not served by any registry): a reason a search found nothing.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public class SearchProblem
{
    public string Text { get; set; }
    public bool NotSupported { get; set; }
}
