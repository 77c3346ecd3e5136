/*
 * Keeps the louvre damper filter's product group, selected products and damper type, louvre
 * material and insect protection grid keys in step with a shared LouvreDamperFilter and
 * SharedPropertyProvider. Filter_PropertyChanged routes each changed filter property to a handler.
 * A new group key rebuilds the product list. A new product selection rebuilds the provider's
 * product instances and forces defaults. A new value key is written into every instance before
 * dependent properties are re-initialised. OnFilterChanged runs the first pass by loading product
 * groups and then rebuilding instances. Selected products are stored only as ids on the filter,
 * and the SelectedProducts getter maps them back onto ProductsDataSource, so that list must be set
 * before the selection is read.
 */
using System.ComponentModel;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;

public class FilterProductViewModel : BaseFilterViewModel, IFilterPartViewModel<LouvreDamperInstance>, INotifyPropertyChanged
{
    /// <summary>
    /// Lets ProductsDataSource compare product arrays by Id, so a rebuilt array holding the same
    /// products does not raise change notifications.
    /// </summary>
    private readonly IEqualityComparerFactory comparerFactory;

    private IProductClass[] productsDataSource;

    private IValue<string>[] productGroupDataSource;

    private PropertyValue<string>[] louvreMaterialDataSource;

    private PropertyValue<string>[] insectProtectionGridDataSource;

    public FilterProductViewModel(IEqualityComparerFactory comparerFactory, IUniversalUnitConverter unitConverter) : base(unitConverter)
    {
        this.comparerFactory = comparerFactory;
        // These are the properties that OnSelectedProductIdsChanged forces back to defaults.
        // ProductGroup is left out, so that loop never re-enters the ProductGroup branch of
        // InitDefaultValues.
        ResponsibleForProperties = [
            (int)PropertyId.DamperType,
            (int)PropertyId.LouvreMaterial,
            (int)PropertyId.InsectProtection
        ];
    }

    public override void OnFilterChanged()
    {
        base.OnFilterChanged();
        // Groups load first because InitProductGroups may set the group key. The instances are
        // then rebuilt from whatever product ids the filter already holds.
        InitPropertyDataSource((int)PropertyId.ProductGroup);
        OnSelectedProductIdsChanged();
    }

    /// <summary>
    /// A key is replaced when overriding is forced, when it is empty, or when it no longer matches
    /// a value in its current list. For example, a DamperTypeKey that is missing from
    /// DamperTypeDataSource falls back to a default.
    /// </summary>
    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (LouvreDamperFilter is null)
        {
            return;
        }

        switch (idProperty)
        {
            case (int)PropertyId.ProductGroup:
                if (overrideExistingValue || string.IsNullOrEmpty(LouvreDamperFilter.ProductGroupKey) || ProductGroupDataSource.FirstOrDefault(v => v.Value == LouvreDamperFilter.ProductGroupKey) is null)
                {
                    // When the group list is empty, the key falls back to the context's own group
                    // key instead of becoming null.
                    LouvreDamperFilter.ProductGroupKey = ProductGroupDataSource.FirstOrDefault()?.Value ?? ProductGroupKeyForContext;
                }
                if (overrideExistingValue)
                {
                    // Forcing defaults selects every listed product, or only the first when just
                    // one may be chosen.
                    SelectedProducts = (ExclusiveProductSelection ? ProductsDataSource.Cast<object>().Take(1) : ProductsDataSource.Cast<object>()).ToList();
                }
                break;
            case (int)PropertyId.DamperType:
                if (overrideExistingValue || string.IsNullOrEmpty(LouvreDamperFilter.DamperTypeKey) || DamperTypeDataSource.FirstOrDefault(v => v.Value == LouvreDamperFilter.DamperTypeKey) is null)
                {
                    // The provider's default key takes precedence. Only when it is null is the
                    // value chosen by FirstForAllProductsWithProperty from the current list used.
                    LouvreDamperFilter.DamperTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey((int)PropertyId.DamperType) ?? FirstForAllProductsWithProperty(DamperTypeDataSource, (int)PropertyId.DamperType)?.Value;
                }
                break;
            case (int)PropertyId.InsectProtection:
                if (overrideExistingValue || string.IsNullOrEmpty(LouvreDamperFilter.InsectProtectionGridKey) || InsectProtectionGridDataSource.FirstOrDefault(v => v.Value == LouvreDamperFilter.InsectProtectionGridKey) is null)
                {
                    // Unlike damper type, an invalid or forced insect protection key is cleared to
                    // null rather than set to a list value.
                    LouvreDamperFilter.InsectProtectionGridKey = null;
                }
                break;
            case (int)PropertyId.LouvreMaterial:
                if (overrideExistingValue || string.IsNullOrEmpty(LouvreDamperFilter.LouvreMaterialKey) || LouvreMaterialDataSource.FirstOrDefault(v => v.Value == LouvreDamperFilter.LouvreMaterialKey) is null)
                {
                    // Louvre material is treated like insect protection: it is cleared to null,
                    // not defaulted.
                    LouvreDamperFilter.LouvreMaterialKey = null;
                }
                break;
            default:
                break;
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
        switch (idProperty)
        {
            case (int)PropertyId.ProductGroup:
                InitProductGroups();
                break;
            case (int)PropertyId.DamperType:
                // Damper types go through the DamperTypeDataSource setter and are stored on the
                // shared provider, not in a local field.
                DamperTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                break;
            case (int)PropertyId.LouvreMaterial:
                LouvreMaterialDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                break;
            case (int)PropertyId.InsectProtection:
                InsectProtectionGridDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                break;
            default:
                break;
        }
    }

    protected override void Filter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(LouvreDamperFilter.ProductGroupKey):
                OnSelectedProductGroupKeyChanged();
                break;
            case nameof(LouvreDamperFilter.SelectedProductIds):
                OnSelectedProductIdsChanged();
                break;
            case nameof(LouvreDamperFilter.LouvreMaterialKey):
                OnSelectedLouvreMaterialKeyChanged();
                break;
            case nameof(LouvreDamperFilter.DamperTypeKey):
                OnSelectedDamperTypeKeyChanged();
                break;
            case nameof(LouvreDamperFilter.InsectProtectionGridKey):
                OnSelectedInsectProtectionGridKeyChanged();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Instances are cleared first so that no stale product remains. When the ids are null, the
    /// instances stay empty and no defaults are forced, but SelectedProducts is still announced.
    /// </summary>
    private void OnSelectedProductIdsChanged()
    {
        SharedPropertyProvider.ProductInstances.Clear();

        if (LouvreDamperFilter.SelectedProductIds is not null)
        {
            // The order follows ProductsDataSource, not the id array, and any ids that are not in
            // the current list are dropped.
            var selectedProducts = ProductsDataSource.Where(p => LouvreDamperFilter.SelectedProductIds.Contains(p.Id)).ToList();
            if (selectedProducts.Any())
            {
                SharedPropertyProvider.ProductInstances.AddRange(selectedProducts.Select(p => new LouvreDamperInstance(p, LouvreDamperFilter.EnvironmentInfo)));
            }

            // Data sources are rebuilt only after the instances change, so valid values reflect
            // the new products before the defaults are checked against them.
            SharedPropertyProvider.InitPropertyDataSources();

            foreach (var idProperty in ResponsibleForProperties)
            {
                // Each forced key assignment can trigger its key-changed handler, which writes the
                // value into the fresh instances.
                InitDefaultValues(idProperty, overrideExistingValue: true);
            }
        }

        OnPropertyChanged(nameof(SelectedProducts));
    }

    private void OnSelectedProductGroupKeyChanged()
    {
        InitProductDataSource();
    }

    private void OnSelectedLouvreMaterialKeyChanged()
    {
        foreach (var louvreDamperInstance in SharedPropertyProvider.ProductInstances)
        {
            // The key is looked up in the current list. If there is no match, or the list is null,
            // every instance gets null. Dependent properties are then re-initialised from the new
            // value.
            louvreDamperInstance.LouvreMaterial = LouvreMaterialDataSource?.FirstOrDefault(v => v.Value == LouvreDamperFilter.LouvreMaterialKey);
        }

        SharedPropertyProvider.InitDependentProperties((int)PropertyId.LouvreMaterial);
    }

    private void OnSelectedDamperTypeKeyChanged()
    {
        foreach (var louvreDamperInstance in SharedPropertyProvider.ProductInstances)
        {
            louvreDamperInstance.DamperType = DamperTypeDataSource?.FirstOrDefault(v => v.Value == LouvreDamperFilter.DamperTypeKey);
        }

        SharedPropertyProvider.InitDependentProperties((int)PropertyId.DamperType);
    }

    private void OnSelectedInsectProtectionGridKeyChanged()
    {
        foreach (var louvreDamperInstance in SharedPropertyProvider.ProductInstances)
        {
            louvreDamperInstance.InsectProtectionGrid = InsectProtectionGridDataSource?.FirstOrDefault(v => v.Value == LouvreDamperFilter.InsectProtectionGridKey);
        }

        SharedPropertyProvider.InitDependentProperties((int)PropertyId.InsectProtection);
    }

    private void InitProductGroups()
    {
        // The list holds the sub-groups of the module context's group, not every group.
        ProductGroupDataSource = SharedPropertyProvider.ProductGroupProvider.SubProductGroups(ProductGroupByKey(ProductGroupKeyForContext).Value).ToArray();

        if (string.IsNullOrEmpty(LouvreDamperFilter.ProductGroupKey))
        {
            LouvreDamperFilter.ProductGroupKey = ProductGroupKeyForContext;
        }
    }

    /// <summary>
    /// The product list is rebuilt for the chosen group and narrowed by RestrictProduct. When no
    /// current product is selected, a default selection is made, and allowed products are
    /// re-initialised in both branches.
    /// </summary>
    private void InitProductDataSource()
    {
        // A null key falls back to the context group.
        var productGroup = ProductGroupByKey(LouvreDamperFilter.ProductGroupKey ?? ProductGroupKeyForContext);
        var products = SharedPropertyProvider.ProductClassProvider.GetProductClassesByGroup(productGroup.Value);
        // SelectedProducts is read against this new list, so stored ids that are absent from it
        // count as no selection, and the default selection below is applied.
        ProductsDataSource = products.Where(RestrictProduct).ToArray();

        // An existing selection is kept as is; allowed products are still reinitialised.
        if(SelectedProducts.Any())
        {
            SharedPropertyProvider.InitAllowedProducts(ProductsDataSource);
            return;
        }

        // For example, with three louvre products all three are selected, while in the multi-leaf
        // context only the first is.
        var selectedProducts = ProductsDataSource.Cast<object>();
        if (ExclusiveProductSelection)
        {
            selectedProducts = selectedProducts.Take(1);
        }
        SelectedProducts = selectedProducts.ToList();
        SharedPropertyProvider.InitAllowedProducts(ProductsDataSource);
    }

    private IValue<string> ProductGroupByKey(string productGroupKey)
    {
        // Searches every group, not just the listed sub-groups, and returns null when no value
        // matches the key.
        return SharedPropertyProvider.ProductGroupProvider.AllProductGroups().FirstOrDefault(pg => pg.Value == productGroupKey);
    }

    private string ProductGroupKeyForContext
    {
        get
        {
            // The combi shares the louvre group; products are then split by RestrictProduct.
            // Unknown contexts give null.
            return ModuleContext switch
            {
                ModuleContext.WeatherResistantLouvre or ModuleContext.WeatherResistCombi => ProductGroup.Louvre.ToString(),
                ModuleContext.PressureReliefDamper => ProductGroup.GravityDamper.ToString(),
                ModuleContext.MultiLeafDamper => ProductGroup.ShutterDamper.ToString(),
                _ => null
            };
        }
    }

    public IProductClass[] ProductsDataSource
    {
        get
        {
            return productsDataSource;
        }
        set
        {
            // Skips the assignment when the same product ids arrive in the same order. A null
            // current array always takes the new value.
            if (productsDataSource?.SequenceEqual(value, comparerFactory.CreateComparer<IProductClass, int>(p => p.Id)) == true)
            {
                return;
            }

            productsDataSource = value;
            OnPropertyChanged(nameof(ProductsDataSource));
            // ExclusiveProductSelection depends on the list length, so it is announced together
            // with the list.
            OnPropertyChanged(nameof(ExclusiveProductSelection));
        }
    }

    /// <summary>
    /// Gives a single-selection view of SelectedProducts: the getter returns the first selected
    /// product, and the setter replaces the whole selection with one item, or with null ids when
    /// given null.
    /// </summary>
    public object ExclusiveSelectedProduct
    {
        get
        {
            return SelectedProducts?.FirstOrDefault();
        }
        set
        {
            SelectedProducts = value is null ? null : [.. new List<object> { value }];
            OnPropertyChanged(nameof(ExclusiveSelectedProduct));
        }
    }

    public List<object> SelectedProducts
    {
        get
        {
            // A new list is built on every read, ordered as ProductsDataSource. It is empty when
            // there is no filter or there are no ids.
            return ProductsDataSource.Where(p => LouvreDamperFilter?.SelectedProductIds?.Contains(p.Id) == true).Cast<object>().ToList();
        }
        set
        {
            // Zero ids are dropped and duplicates removed. For example, products with ids 5, 0, 5
            // and 7 store [5, 7]. A null value stores null ids.
            LouvreDamperFilter.SelectedProductIds = value?
                .Cast<IProductClass>()
                .Select(p => p.Id)
                .Where(id => id != 0)
                .Distinct()
                .ToArray();

            OnPropertyChanged(nameof(SelectedProducts));
        }
    }

    private bool RestrictProduct(IProductClass product)
    {
        if (product is null)
        {
            // Null entries are removed from the product list.
            return false;
        }

        bool isKombi = product.Name == "KOMBI";
        // The product named KOMBI is shown only in the combi context and hidden in all
        // others.
        return ModuleContext == ModuleContext.WeatherResistCombi ? isKombi : !isKombi;
    }

    /// <summary>
    /// Multileaf and pressure relief dampers always allow one product; other contexts do so only when exactly
    /// one product is listed.
    /// </summary>
    public bool ExclusiveProductSelection => ProductsDataSource.Length == 1 || ModuleContext == ModuleContext.MultiLeafDamper || ModuleContext == ModuleContext.PressureReliefDamper;

    public IValue<string>[] ProductGroupDataSource
    {
        get
        {
            return productGroupDataSource;
        }
        set
        {
            // When the field is null, only a null value counts as unchanged. Otherwise elements
            // are compared with their default equality.
            if (productGroupDataSource?.SequenceEqual(value) ?? value is null)
            {
                return;
            }

            productGroupDataSource = value;
            OnPropertyChanged(nameof(ProductGroupDataSource));
        }
    }

    public PropertyValue<string>[] DamperTypeDataSource
    {
        get
        {
            return SharedPropertyProvider.DamperTypeDataSource;
        }
        set
        {
            // Shares the null handling of the other setters, but the array lives on
            // SharedPropertyProvider, so other users of the provider see the change.
            if (SharedPropertyProvider.DamperTypeDataSource?.SequenceEqual(value) ?? value is null)
            {
                return;
            }

            SharedPropertyProvider.DamperTypeDataSource = value;
            OnPropertyChanged(nameof(DamperTypeDataSource));
        }
    }

    public PropertyValue<string>[] LouvreMaterialDataSource
    {
        get
        {
            return louvreMaterialDataSource;
        }
        set
        {
            if (louvreMaterialDataSource?.SequenceEqual(value) ?? value is null)
            {
                return;
            }

            louvreMaterialDataSource = value;
            OnPropertyChanged(nameof(LouvreMaterialDataSource));
        }
    }

    public PropertyValue<string>[] InsectProtectionGridDataSource
    {
        get
        {
            return insectProtectionGridDataSource;
        }
        set
        {
            if (insectProtectionGridDataSource?.SequenceEqual(value) ?? value is null)
            {
                return;
            }

            insectProtectionGridDataSource = value;
            OnPropertyChanged(nameof(InsectProtectionGridDataSource));
        }
    }
}
