// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.ProductInstance (compile-only, not served by any registry): a configured product the searches return: its class, a value per property, environment and derived data.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public abstract class ProductInstance : IProductInstance, IPositionInfo, INotifyPropertyChanged, INotifyPropertyChanging
{
    private readonly Dictionary<int, IValue> values = new();
    public event PropertyChangedEventHandler PropertyChanged;
    public event PropertyChangingEventHandler PropertyChanging;
    public IProductClass ProductClass { get; set; }
    public ModuleContext ModuleContext { get; set; }
    public string Family => ProductClass?.Family;
    public int Count => values.Count;
    public bool ContainsKey(int propertyId) => values.ContainsKey(propertyId);
    public IValue this[int propertyId] { get => values.TryGetValue(propertyId, out var value) ? value : null; set => values[propertyId] = value; }
    protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    protected void OnPropertyChanging(string propertyName) => PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
    public int Width { get; set; }
    public int Height { get; set; }
    public EnvironmentInfo EnvironmentInfo { get; set; }
    public MetaProperties MetaProperties { get; set; }
    public GeneralPositionInfo GeneralPositionInfo { get; set; } = new();
    public IList<IPositionInfo> Accessories { get; } = new List<IPositionInfo>();
}
