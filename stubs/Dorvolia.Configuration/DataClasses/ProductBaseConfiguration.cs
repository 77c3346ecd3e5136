// Stand-in for the host program's Dorvolia.Configuration.DataClasses.ProductBaseConfiguration (compile-only, not served by any registry): the settings of a product group.
namespace Dorvolia.Configuration.DataClasses;

public class ProductBaseConfiguration
{
}
