// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.AccessoryInstance (compile-only, not served by any registry): an accessory chosen for a product.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class AccessoryInstance : ProductInstance
{
    public AccessoryInstance(ModuleContext moduleContext, IAccessory accessory, ProductEntity productEntity) { ModuleContext = moduleContext; Accessory = accessory; ProductEntity = productEntity; MetaProperties = new(); }
    public IAccessory Accessory { get; set; }
    public ProductEntity ProductEntity { get; set; }
    public bool Implicit { get; set; }
    public new string Family => Accessory?.Family;
    public IValue this[IProperty property] { get => this[property.Id]; set => this[property.Id] = value; }
}
