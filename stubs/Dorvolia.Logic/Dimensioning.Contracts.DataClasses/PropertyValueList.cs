// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValueList (compile-only, not served by any registry): the values of a property across products, merged by value.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class PropertyValueList : List<PropertyValue>
{
    public PropertyValueList(IPropertyValueFactory propertyValueFactory, IEqualityComparer<IProductClass> productComparer) { }
    public IEnumerable<PropertyValue> DistinctOrderByValue() => this.GroupBy(v => v.UntypedValue).Select(g => g.First()).OrderBy(v => v.UntypedValue);
    public IValue GetByText(IProductClass productClass, string text) => this.FirstOrDefault(v => v.Text == text && v.Products.Contains(productClass));
    public IValue GetByValue(IProductClass productClass, object value) => this.FirstOrDefault(v => Equals(v.UntypedValue, value) && v.Products.Contains(productClass));
    public IEnumerable<IValue<T>> ReturnAs<T>() => this.OfType<IValue<T>>();
}
