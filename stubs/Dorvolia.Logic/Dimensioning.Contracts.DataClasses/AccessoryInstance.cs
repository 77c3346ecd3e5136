// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.AccessoryInstance (compile-only, not served by any registry): an accessory chosen for a product.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class AccessoryInstance : IPositionInfo, INotifyPropertyChanged
{
    public AccessoryInstance(ModuleContext moduleContext, IAccessory accessory, ProductEntity productEntity) { ModuleContext = moduleContext; Accessory = accessory; ProductEntity = productEntity; }
    public event PropertyChangedEventHandler PropertyChanged;
    public IAccessory Accessory { get; set; }
    public IProductClass ProductClass { get; set; }
    public ProductEntity ProductEntity { get; set; }
    public bool Implicit { get; set; }
    public string Family => Accessory?.Family;
    public ModuleContext ModuleContext { get; }
    public int Width { get; set; }
    public int Height { get; set; }
    public MetaProperties MetaProperties { get; set; } = new();
    public GeneralPositionInfo GeneralPositionInfo { get; set; } = new();
    public IList<IPositionInfo> Accessories { get; } = new List<IPositionInfo>();
}
