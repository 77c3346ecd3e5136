// Stand-in for the host program's Dorvolia.Logic.Dimensioning.ProductSearching`1 (compile-only, not served by any registry): searches the product data for products matching a filter.
namespace Dorvolia.Logic.Dimensioning;

public abstract class ProductSearching<TFilter>
{
    public ModuleContext ModuleContext { get; set; }
    public IEnumerable<int> AllowedProducts { get; set; }
    public ISearchProblemCollection SearchProblemCollection { get; protected set; }
    public int SuccessPropertyCombinationCount { get; protected set; }
    public event EventHandler<FoundItemEventArgs> FoundItem;
    public event EventHandler SearchEnded;
    public abstract void Execute(TFilter filter, CancellationToken cancellationToken);
    protected void OnFoundItem(ProductInstance item) => FoundItem?.Invoke(this, new FoundItemEventArgs(item));
    protected void OnSearchEnded() => SearchEnded?.Invoke(this, EventArgs.Empty);
}
