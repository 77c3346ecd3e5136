// Stand-in for the product-data library's WiParts.Contracts.WiPartsPropertyAttribute (compile-only, not served by any registry): ties a class property to a product property id.
namespace WiParts.Contracts;

[AttributeUsage(AttributeTargets.Property)] public class WiPartsPropertyAttribute : Attribute
{
    public WiPartsPropertyAttribute(int id) => ID = id;
    public int ID { get; }
}
