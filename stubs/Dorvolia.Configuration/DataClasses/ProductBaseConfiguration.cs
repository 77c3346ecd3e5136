// Stand-in for the host program's Dorvolia.Configuration.DataClasses.ProductBaseConfiguration (compile-only, not served by any registry): the search limits of a product group.
namespace Dorvolia.Configuration.DataClasses;

public class ProductBaseConfiguration
{
    public decimal MaxInflowVelocity { get; set; }
    public decimal MaxNoise { get; set; }
    public decimal MaxPressureLoss { get; set; }
}
