// Stand-in for the host program's Dorvolia.Logic.Dimensioning.InstanceFactory (compile-only, not served by any registry): creates product instances from project positions; a plain stand-in that finds no product.
namespace Dorvolia.Logic.Dimensioning;

public class InstanceFactory : IInstanceFactory
{
    public bool ThrowExceptionWhenProductNotFound { get; set; } = true;
    public object Convert(ProjectPositionEntity position, IProductInstance parent = null) => ThrowExceptionWhenProductNotFound ? throw new InvalidOperationException("no product data") : null;
    public void RecalcMetaProperties(object instance) { }
}
