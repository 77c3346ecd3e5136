using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Filtering;

/// <summary>
/// Shared state behind the linked product filters. AllowedProducts holds one product list per
/// applied filter step, in the order the steps were applied. A product stays allowed only if it is
/// in every step's list. Changing a filter drops that step and all later steps, then re-initialises
/// the later properties through a de-duplicated queue.
/// </summary>
public abstract class SharedPropertyProviderBase<TResultItem> : INotifyPropertyChanged
where TResultItem : ProductInstance, IPositionInfo
{
    protected Dictionary<int, IProperty> ProductgroupProperties;
    public Dictionary<int, PropertyInfo> PropertyResultItemPropertyInfo;
    private bool initializationRunning;

    /// <summary>
    /// Items selected by the first FilterViewModel, in default case this member should be a copy of ....
    /// </summary>
    public abstract IEnumerable<TResultItem> SelectedProductInstances { get; }

    /// <summary>
    /// Searching an item in FilterViewModels.DictFilterViewModelByProperty.Key|Value.FilterProperties ->
    /// if Found set value found in FilterViewModels.DictFilterViewModelByProperty.Key|Value.FilterProperties.DictPropertyDefaultValue
    /// Or search a propertyValue with valid Range found in FilterViewModels.DictFilterViewModelByProperty.Key|Value.FilterProperties.DictPropertyDefaultValue -> if found set Default in Range
    /// Else take Default Value from product class
    /// </summary>
    /// <param name="overrideExistingValues"></param>
    public abstract void InitializeFilterDefaultValues(bool overrideExistingValues);

    public abstract int[] OrderedPropertyIds { get; }

    private List<IProperty> initializingProperties = [];

    public Dictionary<int, Func<TResultItem, IValue, bool>>       PropertyValueRestriction { get; } = [];
    public List<TResultItem>                                      ProductInstances         { get; set; } = [];
    protected List<IFilterPartViewModel<TResultItem>> FilterViewModels { get; } = [];

    /// <summary>
    /// Value Alternatives alle aktuell zulässigen Werte (abhängig von Wert-Beschränkungsregeln), nur dann ist propertySource die Dimensional-Eigenschaft für Werte-Restriktion aktiv
    /// </summary>
    public Dictionary<int, IFilterPartViewModel<TResultItem>> PropertyInitializationBy { get; } = [];

    /// <summary>
    /// Die AllowedProducts sind nicht zu verwechseln mit der Eligibilty der Produkte zu einem bestimmten Wert einer Eigenschaft. Diese Eligibility kann aus der 
    /// Menge der AllowedProducts + Property ermittelt werden.
    /// Demnach kann es pro AllowedProduct eine Menge von Werten geben, der Schlüssel ist die Klasse und die id des Produkts, von dem der Filterung ausgegangen wurde.
    /// Die weiteren Einträge in Liste allowedProducts beschreiben die Zuordnung von diesem Produkt zu weiteren Produkten im weiteren Verlauf der Filterung mit 
    /// Properties, welche mehr am Ende der OrderedPropertyKeys stehen.
    /// Das State Pattern sehe ich als unpassend an, denn es gibt hier keinen Zwang, Properties am Ende der OrderedPropertyKeys vor SourcePropertyKeys zu initialisieren.
    /// </summary>
    public List<(int property, List<IProductClass> productClasses)>
        AllowedProducts { get; private set; } = [];

    private readonly Queue<int> initializationQueue = new Queue<int>();

    protected SharedPropertyProviderBase(ICalculatorGlobal           calculatorGlobal,         IProductGroupProvider        productGroupProvider,
                                         IProductClassProvider       productClassProvider, IProductValueProvider productValueProvider, 
                                         IProductClassLocator productClassLocator, IEqualityComparerFactory comparerFactory, 
                                         IProductInstanceCloner productInstanceCloner, IPropertyValueFactory propertyValueFactory,
                                         IRangeFactory rangeFactory)
    {
        CalculatorGlobal = calculatorGlobal;
        ProductGroupProvider = productGroupProvider;
        ProductClassProvider = productClassProvider;
        ProductValueProvider = productValueProvider;
        ProductClassLocator = productClassLocator;
        ComparerFactory = comparerFactory;
        ProductInstanceCloner = productInstanceCloner;
        PropertyValueFactory = propertyValueFactory;
        RangeFactory = rangeFactory;
        PropertyDefaultValue = [];
    }

    public ICalculatorGlobal                   CalculatorGlobal      { get; }
    public IProductGroupProvider               ProductGroupProvider  { get; }
    public IProductClassProvider               ProductClassProvider  { get; }
    public IProductValueProvider ProductValueProvider { get; }
    public IProductClassLocator ProductClassLocator { get; }
    protected IProductInstanceCloner ProductInstanceCloner { get;}
    protected IEqualityComparerFactory         ComparerFactory       { get; }
    protected IPropertyValueFactory PropertyValueFactory { get;}
    protected IRangeFactory RangeFactory { get;}
    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// int: propertyId, int[]: productIds
    /// </summary>
    public Dictionary<int, int[]> ValidProductsByProperty { get; protected set; }

    public IProperty           GetProperty(        int    propertyKey) => ProductgroupProperties[propertyKey];

    /// <summary>
    /// propertyId, value
    /// </summary>
    public Dictionary<int, object> PropertyDefaultValue     { get; protected set; }

    public void SetModuleContext(ModuleContext moduleContext)
    {
        var properties = ProductClassLocator.GetPropertiesByModule(moduleContext).ToList();

        ProductgroupProperties = properties.ToDictionary(
            property => property.Id,
            property => property);

        ValidProductsByProperty = properties.ToDictionary(
            property => property.Id,
            property => ProductClassLocator.GetProductClassesByModule(moduleContext)
                                            .Where(product => GetAllValuesForProperty(product, property))
                                            .Select(product => product.Id)
                                            .ToArray())
            ;
        PropertyResultItemPropertyInfo = properties.ToDictionary(
            property => property.Id,
            // ReSharper disable once AssignNullToNotNullAttribute
            GetResultItemProperty);
    }

    private bool GetAllValuesForProperty(IProductClass product, IProperty property)
    {
        bool result;
        try
        {
            // A family with no value set, or a provider that throws, counts as the product not
            // supporting the property. Such products are left out of ValidProductsByProperty.
            result = ProductValueProvider.AllValuesFor(product.Family, property.Id)?.Values.Any() ?? false;
        }
        catch
        {
            result = false;
        }

        return result;
    }

    public string GetPropertyDefaultValueKey(int idProperty)
    {
        if (!PropertyDefaultValue.ContainsKey(idProperty))
            return null;

        return (PropertyDefaultValue[idProperty] as IValue<string>)?.Value;
    }

    public string GetPropertyDefaultValueText(int idProperty)
    {
        if (!PropertyDefaultValue.ContainsKey(idProperty))
            return null;

        return (PropertyDefaultValue[idProperty] as IValue)?.Text;
    }

    public int? GetPropertyDefaultValueValue(int idProperty)
    {
        if (!PropertyDefaultValue.ContainsKey(idProperty))
            return null;

        return (PropertyDefaultValue[idProperty] as IValue<int>)?.Value;
    }

    protected static PropertyInfo GetResultItemProperty(IProperty property)
    {
        var resultItemProperties = typeof(TResultItem).GetProperties();

        // A matching property ID attribute wins over a name match. If neither matches, the entry
        // is null and ResetProperties skips that property.
        return resultItemProperties.FirstOrDefault(prop => prop.GetCustomAttribute<WiPartsPropertyAttribute>()?.ID == property.Id) ??
               // ReSharper disable once ReplaceWithSingleCallToFirstOrDefault
               resultItemProperties.Where(propInfo => propInfo.Name == property.Name).FirstOrDefault();
    }

    public IEnumerable<TResultItem> GetProductInstances(IEnumerable<int> productIds)
    {
        // A null id list gives no instances rather than all of them.
        return productIds == null
                   ? Enumerable.Empty<TResultItem>()
                   : ProductInstances.Where(c => productIds.Contains(c.ProductClass.Id));
    }

    public void InitAllowedProducts(IEnumerable<IProductClass> productDataSource)
    {
        ClearAllowedProducts();
        SetAllowedProducts(0, productDataSource.ToList());
    }

    /// <summary>
    /// resetToProperty is necessary if a filter value is set before source property finishes initialization. Has this effect when initializing the results directly after doing so
    /// </summary>
    /// <param name="propertyId"></param>
    /// <param name="products"></param>
    public void SetAllowedProducts(int                  propertyId,
                                   List<IProductClass> products)
    {
        // The very first entry is stored unfiltered, whatever its property id. It becomes the base
        // that every later step is intersected with.
        if (!AllowedProducts.Any()) // Add on first setting
        {
            AllowedProducts.Add((propertyId, products));
        }
        else
        {
            // FirstOrDefault yields the default tuple (0, null) when no entry exists for
            // propertyId. That tuple is the "not found" marker tested here and below.
            var (property, productClasses) = AllowedProducts.FirstOrDefault(x => x.property == propertyId);
            var newAllowedProducts = (property, productClasses) == (0, null) 
                ? []
                : productClasses;
            foreach (var product in products)
            {
                // A product is added only if it survives the intersection of every existing step
                // and is not already in the target list. Each new step can therefore only narrow
                // the set. Example: steps {A,B,C} and {B,C}, adding {A,B}, give a new step of {B}.
                if (GetAllowedProductsAbove().Any(x => x.Id == product.Id) 
                    && !newAllowedProducts.Any(x => x.Id == product.Id))
                {
                    newAllowedProducts.Add(product);
                }
            }
            // A new step goes to the end of the list, so list order follows the order in which
            // filters were applied. GetAllowedProductsAbove relies on that order.
            if ((property, productClasses) == (0, null))
                AllowedProducts.Add((propertyId, newAllowedProducts));

            foreach (var product in productClasses ?? new List<IProductClass>())
            {
                if (!productClasses.Contains(product))
                    productClasses.Add(product);
            }
        }


    }

    /// <summary>
    /// Collect all allowed products by propertyId. Calculates intersection of all AllowedProductsByProperty above the given propertyId. 
    /// Exception: if last entry in List allowedProducts then calculates intersection of every allowed product above the given propertyId.
    /// </summary>
    public IEnumerable<IProductClass> GetAllowedProductsAbove()
    {
        var last = AllowedProducts.LastOrDefault();
        // An empty AllowedProducts gives the default tuple here, which means no allowed products.
        if (last == (0, null))
            return [];

        return GetAllowedProductsAbove(last);
    }

    public IEnumerable<IProductClass> GetAllowedProductsAbove(int propertyId)
    {
        var allowedProductsByProperty = AllowedProducts.FirstOrDefault(x => x.property == propertyId);
        return GetAllowedProductsAbove(allowedProductsByProperty);
    }

    public IEnumerable<IProductClass> GetAllowedProductsAbove((int property, List<IProductClass> productClasses) allowedProductsByProperty)
    {
        // IndexOf compares the tuple's list by reference, so only an entry taken from
        // AllowedProducts itself is found. Any other tuple gives an empty result.
        var index = AllowedProducts.IndexOf(allowedProductsByProperty);

        var allIntersections = index >= 0
                                   ? AllowedProducts.Take(index + 1).Select(x => x.productClasses).ToList()
                                   : [];

        if (allIntersections == null || allIntersections.Count() == 0)
            return [];

        // The result is the intersection of the first index + 1 step lists. Example: {A,B,C},
        // {B,C}, {C,D} give {C}.
        var result = new HashSet<IProductClass>(allIntersections[0]);

        foreach (var list in allIntersections.Skip(1))
            result.IntersectWith(list);

        return result;
    }

    public void ClearAllowedProducts(int propertyId = 0)
    {
        // Property id 0 means a full reset, which removes the root entry as well.
        if(propertyId == 0)
        {
            AllowedProducts.Clear();
            return;
        }

        int indexOfProperty = OrderedPropertyIds.IndexOf(x => x == propertyId);

        // An id that is not in OrderedPropertyIds leaves AllowedProducts unchanged.
        if (indexOfProperty == -1)
            return;

        var propertiesToRemove = new List<int>();
        foreach (var property in AllowedProducts)
        {
            int indexOfCurrentProperty = OrderedPropertyIds.IndexOf(x => x == property.property);
            if (indexOfCurrentProperty == -1)
                continue;
            // This removes the entry for the changed property and the entry of every property
            // ordered after it. Entries whose property is not in OrderedPropertyIds are kept, such
            // as the 0 root entry added by InitAllowedProducts.
            if(indexOfCurrentProperty >= indexOfProperty)
                propertiesToRemove.Add(property.property);
        }

        AllowedProducts.RemoveAll(x => propertiesToRemove.Contains(x.property));
    }

    public void RegisterFilterViewModel(IFilterPartViewModel<TResultItem> filterVm)
    {
        if (filterVm == null)
            return;

        filterVm.FilterPropertyChanged += FilterPropertyChanged;
        FilterViewModels.Add(filterVm);
        RegisterPropertyInitializationBy(filterVm);
        RegisterSearchValueRestrictions(filterVm);
    }

    public void UnregisterFilterViewModels()
    {
        foreach (IFilterPartViewModel<TResultItem> filterVm in FilterViewModels)
        { 
            filterVm.FilterPropertyChanged -= FilterPropertyChanged;
        }
        FilterViewModels.Clear();
        PropertyInitializationBy.Clear();
        PropertyValueRestriction.Clear();
    }

    private void FilterPropertyChanged(object sender, FilterPropertyChangedEventArgs e)
    {
        // Changes raised while the queue is running come from initialization, not from the user.
        // Handling them would re-enter the queue and rebuild AllowedProducts part-way through.
        if (initializationRunning)
            return;

        /**
         * Clear the current products collected by the varying filter selections
         */
        ClearAllowedProducts(e.PropertyId);
        var validValues = GetValidValues(e.PropertyId); 
        foreach (var productInstance in SelectedProductInstances)
        {
            if (!productInstance.ContainsKey(e.PropertyId))
                continue;
            var value = productInstance[e.PropertyId];
            if (value == null)
                continue;

            // The selected value is matched against the valid values to find which product classes
            // carry it. A null result means no value list exists for this property, so it adds no
            // step.
            List<IProductClass> productClassesForRange = validValues.Item1?.FirstOrDefault(v => Equals(v.UntypedValue, value.UntypedValue))?.Products;
            if(productClassesForRange != null) // if productClassesForRange == null -> property is not source
                SetAllowedProducts(e.PropertyId, productClassesForRange);
        }

        // Later properties are re-initialised only after AllowedProducts has been rebuilt, so
        // their value lists reflect the new selection.
        InitDependentProperties(e.PropertyId);
        return;
    }

    private void RegisterPropertyInitializationBy(IFilterPartViewModel<TResultItem> filterVm)
    {
        if (filterVm?.ResponsibleForProperties == null)
            return;

        foreach (var id in filterVm.ResponsibleForProperties)
        {
            // Dictionary.Add throws on a duplicate key. Each property id can therefore be claimed
            // by only one registered filter view model.
            PropertyInitializationBy.Add(id, filterVm);
        }
    }

    private void RegisterSearchValueRestrictions(IFilterPartViewModel<TResultItem> filterVm)
    {
        if (filterVm?.FilterPropertyValueRestrictions == null)
            return;

        foreach (KeyValuePair<int, Func<TResultItem, IValue, bool>> pair in filterVm.FilterPropertyValueRestrictions)
        {
            // This also throws on a duplicate key, so at most one value restriction can be
            // registered per property.
            PropertyValueRestriction.Add(pair.Key, pair.Value);
        }
    }

    private void AddInitializationProperty(int property)
    {
        // Ids already waiting are not queued twice. A property requested by several sources is
        // initialised once per run, at its first queued position.
        if (!initializationQueue.Contains(property))
            initializationQueue.Enqueue(property);
    }

    public void InitPropertyDataSources()
    {
        FillInitializationQueue();
        RunInitializationQueue();
    }

    /// <summary>
    /// Initialises all properties, which FilterViewModels are registered. Initialization of these FilterViewModels are also triggered by FilterPropertyChanged ( from current sources )
    /// </summary>
    private void FillInitializationQueue()
    {
        // Id 0 goes first so every view model can initialise its general data before any
        // property-specific step.
        AddInitializationProperty(0);
        foreach (IFilterPartViewModel<TResultItem> filterViewModel in FilterViewModels)
        {
            foreach (int id in filterViewModel.ResponsibleForProperties)
            {
                AddInitializationProperty(id);
            }
        }
    }

    private void RunInitializationQueue()
    {
        if (initializationRunning)
            return;

        // Set for the whole run so that FilterPropertyChanged and nested RunInitializationQueue
        // calls return at once. Ids queued meanwhile are still processed by this loop.
        initializationRunning = true;
        while (initializationQueue.Count > 0)
        {
            int id = initializationQueue.Dequeue();
            foreach (IFilterPartViewModel<TResultItem> filterViewModel in FilterViewModels)
            {
                // Every view model receives every id and decides for itself whether it is
                // responsible. The data source is built before defaults, so defaults are chosen
                // from the fresh value list. Passing false keeps values that are already set.
                filterViewModel.InitPropertyDataSource(id);
                filterViewModel.InitDefaultValues(id, false);
            }
        }
        initializationRunning = false;
    }

    public void InitDefaultValues(bool overrideExistingValues)
    {
        // Provider-level defaults are computed before the view models apply theirs, so the view
        // models can read PropertyDefaultValue.
        InitializeFilterDefaultValues(overrideExistingValues);

        foreach (var filterViewModel in FilterViewModels)
        {
            filterViewModel.InitDefaultValues(overrideExistingValues);
        }
    }

    protected Func<IProductClass, bool> IsPropertyValidForProduct(IProperty sourceProperty)
    {
        return product => ValidProductsByProperty[sourceProperty.Id].Contains(product.Id);
    }

    /// <summary>
    /// Initializes all dependent (child) properties based on the given source property.
    /// </summary>
    /// <param name="idSourceProperty">The ID of the source property to initialize dependent properties for.</param>
    public void InitDependentProperties(int idSourceProperty)
    {
        if (!ProductgroupProperties.ContainsKey(idSourceProperty))
            return;

        var sourceProperty = ProductgroupProperties[idSourceProperty];

        // Find the index of the source property to only initialize properties below it in the hierarchy
        var indexSourceProperty = OrderedPropertyIds.IndexOf(prop => prop == idSourceProperty);

        // Get all products associated with the selected product instances
        var products = SelectedProductInstances.Select(instance => instance.ProductClass)
                                               .Where(IsPropertyValidForProduct(sourceProperty))
                                               .SelectMany(x => x.Properties.Select(a => a.Id))
                                               .Distinct()
                                               .Where(id => OrderedPropertyIds.IndexOf(prop => prop == id) >= indexSourceProperty
                                                                                    && PropertyInitializationBy.ContainsKey(id)
                                                                                    && id != idSourceProperty)
                                               .OrderBy(id => Array.IndexOf(OrderedPropertyIds, id));

        foreach (var product in products)
        {
            AddInitializationProperty(product);
        }

        RunInitializationQueue();
    }

    public IEnumerable<IValue> AllValues(int idProperty, IProductClass product)
    {
        return ProductValueProvider.AllValuesFor(product.Family, idProperty).Values;
    }

    /// <summary>
    /// Retrieves the valid values for a specified property based on the selected product instances.
    /// </summary>
    /// <typeparam name="T">The type of the property value.</typeparam>
    /// <param name="idProperty">The ID of the property to retrieve valid values for.</param>
    /// <returns>
    /// An array of property values that are valid for the specified property, or an empty array if the values are not valid.
    /// </returns>
    public virtual PropertyValue<T>[] GetValidValues<T>(int idProperty)
    {
        var (validValues, _) = GetValidValues(SelectedProductInstances, idProperty);
        return validValues == null
                   ? []
                   : validValues.Cast<PropertyValue<T>>().ToArray();
    }

    /// <summary>
    /// Retrieves the valid values for a specified property based on the selected product instances.
    /// </summary>
    /// <param name="idProperty">The ID of the property to retrieve valid values for.</param>
    /// <returns>
    /// An array of property values that are valid for the specified property, or an empty array if the values are not valid.
    /// </returns>
    public virtual ValueTuple<PropertyValueList,IRange> GetValidValues(int idProperty)
    {
        return GetValidValues(SelectedProductInstances, idProperty);
    }

    /// <summary>
    /// Retrieves the valid values for a specified property based on the selected product instances.
    /// </summary>
    /// <param name="selectedProductInstances">The selected product instances.</param>     
    /// <param name="idProperty">The ID of the property to retrieve valid values for.</param>
    /// <returns>
    /// An array of property values that are valid for the specified property, or an empty array if the values are not valid.
    /// </returns>
    public (PropertyValueList, IRange) GetValidValues(IEnumerable<TResultItem> selectedProductInstances, int   idProperty)
    {
        if(ProductgroupProperties == null)
            return (null, null);
        if (!ProductgroupProperties.ContainsKey(idProperty))
            return (null, null);
        var sourceProperty = ProductgroupProperties[idProperty];
        if (sourceProperty == null)
            return (null, null);

        // Guards against recursion. A nested request for a property that is already being
        // evaluated returns (null, null) instead of looping.
        if (initializingProperties.Contains(sourceProperty))
            return (null, null);

        try
        {
            initializingProperties.Add(sourceProperty);

            PropertyValueList      resultValues      = new PropertyValueList(PropertyValueFactory, EqualityComparerIProduct);
            List<IValue> validValuesAsFilter   = [];
            IRange                 resultRange = null;
            foreach (TResultItem selectedProductInstance in selectedProductInstances)
            {
                // select only first match of products later to define product specific means.
                if (AllowedProducts != null && AllowedProducts.Any()) 
                {
                    // Only instances whose product class is in the most recent step are
                    // considered. With no steps, every selected instance counts.
                    if (!AllowedProducts.Last().productClasses.Contains(selectedProductInstance.ProductClass))
                        continue;
                }

                // Create a clone of the selected instance to avoid affecting the original data
                foreach (var simulatedProduct in CreateProductClonesForValuesDetection(selectedProductInstance, idProperty).Where(r => r != null).ToArray())
                {
                    try
                    {
                        var (productValidValues, productRange, selectedPropertyValue) =
                            RestrictedValidValues(idProperty, simulatedProduct);

                        resultRange = CombineRange(resultRange, productRange);
                        validValuesAsFilter.Add(selectedPropertyValue);
                        resultValues.AddRange(selectedProductInstance.ProductClass, productValidValues);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }
            }

            validValuesAsFilter = validValuesAsFilter.Distinct(EqualityComparerIValueByKey).ToList();
            // A default is recorded only when every evaluated clone agrees on a single distinct
            // default. Example: defaults 5 and 5 give 5; defaults 5 and 7 give null.
            PropertyDefaultValue[idProperty] = validValuesAsFilter.Count == 1 ? validValuesAsFilter.First() : (IValue)null;
            return (resultValues, resultRange);
        }
        catch (Exception exc)
        {
            Console.WriteLine(exc);
        }
        finally
        {
            // The property is always released, including after an exception, so later calls are
            // not refused by the recursion guard.
            initializingProperties.Remove(sourceProperty);
        }

        return (null, null);
    }

    public TResultItem DeepCloneProduct(TResultItem resultItem)
    {
        return (TResultItem) (ProductInstanceCloner.Clone(resultItem));
    }

    /// <summary>
    /// Determines less significant properties based on the order of processing established in OrderedPropertyKeys for filtering results.
    /// </summary>
    /// <param name="resultItem">The result item of type <typeparamref name="TResultItem"/> to be cloned and analyzed.</param>
    /// <param name="idProperty">The id of the result item property</param>
    /// <returns>
    /// An enumerator that yields clones of the source instance with reset properties.
    /// </returns>
    public virtual IEnumerable<TResultItem> CreateProductClonesForValuesDetection(TResultItem resultItem, int idProperty)
    {
        // A deep clone is used so that resetting properties never changes the user's selected
        // instance.
        TResultItem resultSource = DeepCloneProduct(resultItem);
        ResetProperties(resultSource, LessSignificantProperties(idProperty));

        yield return resultSource;
    }

    private IRange CombineRange(IRange range1, IRange range2)
    {
        if (range1 == null)
            return range2;
        if (range2 == null)
            return range1;
        /**
         * check if they are equals to avoid incrementation of max value
         */
        if (EqualityComparerIRange.Equals(range1, range2))
            return range1;

        var minValue = Math.Min(range1.MinValue, range2.MinValue);
        var maxValue = Math.Max(range1.MaxValue, range2.MaxValue);
        var minStep = Math.Min(range1.Step, range2.Step);
        // calculate the step and check if there is no modulo 
        var step = Math.Max(range1.Step, range2.Step) % minStep == 0 ? minStep : 1;

        return RangeFactory.Create(minValue, maxValue, step);
    }

    private void CollectValidValues(IValue[] productValidValues, IEqualityComparer<IValue> equalityComparer,
                                    IProductClass    product,           List<PropertyValue> validValues)
    {
      if (productValidValues == null)
            return;

        foreach (var value in productValidValues)
        {
            // Equal values are grouped, so each value collects every product that offers it.
            CreateOrGetValue(validValues, value, equalityComparer).Products.Add(product);
        }
    }

    private PropertyValue CreateOrGetValue(List<PropertyValue> validValues, IValue value, IEqualityComparer<IValue> equalityComparer) 
    {
        var result = validValues.FirstOrDefault(v => equalityComparer.Equals(v, value));
        if (result == null)
        {
            result = PropertyValueFactory.CreateCopy(value);
            validValues.Add(result);
        }

        return result;
    }


    public (PropertyValue[], IRange, IValue) RestrictedValidValues(int idProperty, TResultItem resultItem)
    {
        if (!ProductgroupProperties.ContainsKey(idProperty))
            return (new PropertyValue[0], null, null);
        var sourceProperty = ProductgroupProperties[idProperty];
        if (sourceProperty == null)
            return (new PropertyValue[0], null, null);

        var restrictionFunction = PropertyValueRestriction.ContainsKey(idProperty) ? PropertyValueRestriction[idProperty] : null;
        var values = ProductValueProvider.ValidValuesFor(resultItem, sourceProperty.Id);
        if (values == null)
            return (null, null, null);

        // The values are copied so that later filtering or product assignment does not alter the
        // provider's value objects.
        var valuesCopied = values.Values.Select(v => PropertyValueFactory.CreateCopy(v)).ToArray();
        var resultRange = values.Range;
        var resultDefault = GetDefaultAsIValue(values);


        if (restrictionFunction == null)
            return (valuesCopied, resultRange, resultDefault);
        valuesCopied = valuesCopied.Where(v => restrictionFunction(resultItem, v)).ToArray();
        // A default that the restriction rejects is dropped, so a filter is never preset to a
        // value it would not offer.
        if (resultDefault != null && !restrictionFunction(resultItem, resultDefault))
            resultDefault = null;

        return (valuesCopied, resultRange, resultDefault);
    }

    private static IValue GetDefaultAsIValue(IValueOptions propertyValues)
    {
        if (propertyValues == null)
            return null;

        // non magic number based test can be found 20190610_EmptyDefaultValue_TrySetEmpty
        if (propertyValues?.DefaultValue != null)
            return propertyValues.DefaultValue;

        if (propertyValues.DefaultValue.IsNumeric() && (int) propertyValues.DefaultValue.UntypedValue != 0)
            return new PropertyValue<int>((int) propertyValues.DefaultValue.UntypedValue, propertyValues.DefaultValue.Text);

        return null;
    }

    IEqualityComparer<IProductClass> EqualityComparerIProduct =>
        ComparerFactory.CreateComparer<IProductClass>(
            a => a == null ? 0 : a.Id.GetHashCode(),
            (a, b) => (a == null && b == null) || (a != null && b != null && a.Id == b.Id));

    IEqualityComparer<IValue> EqualityComparerIValueByKey =>
        ComparerFactory.CreateComparer<IValue>(
            a => a == null ? 0 : a.UntypedValue.GetHashCode(),
            (a, b) => (a == null && b == null) || (a != null && b != null && Equals(a.UntypedValue ?? a.Text, b.UntypedValue ?? b.Text)));

    IEqualityComparer<IValue> EqualityComparerIValueByValue =>
        ComparerFactory.CreateComparer<IValue>(
            a => a == null ? 0 : a.UntypedValue.GetHashCode(),
            (a, b) => (a == null && b == null) || (a != null && b != null && a.UntypedValue.Equals(b.UntypedValue)));

    IEqualityComparer<IRange> EqualityComparerIRange =>
        ComparerFactory.CreateComparer<IRange>(
            a => a.GetHashCode(),
            (a, b) => (a == null && b == null) ||
                      (a != null && b != null && a.MinValue == b.MinValue && a.MaxValue == b.MaxValue &&
                       a.Step       == b.Step));

    /// <summary>
    /// Gets a list of properties that are less significant.
    /// </summary>
    /// <param name="idProperty">The significance of the property.</param>
    /// <returns>
    /// An enumerable list of properties that are less significant.
    /// </returns>
    protected IEnumerable<int> LessSignificantProperties(int idProperty)
    {
        var significanceIndex = SignificanceIndex(idProperty);
        // Example: order [10, 20, 30] with id 20 gives [30]. An id that is not in the order gives
        // index -1, so every ordered property is returned.
        return OrderedPropertyIds.Skip(significanceIndex + 1);
    }

    public int SignificanceIndex(int idProperty)
    {
        return OrderedPropertyIds.IndexOf(e => e == idProperty);
    }

    protected void ResetProperties(TResultItem sample, IEnumerable<int> resetProperties)
    {
        if (resetProperties == null)
            return;
        foreach (var idProperty in resetProperties)
        {
            if (!PropertyResultItemPropertyInfo.ContainsKey(idProperty)) continue;
            // Properties the instance does not carry are left untouched.
            if (!sample.ContainsKey(idProperty)) continue;
            var property = PropertyResultItemPropertyInfo[idProperty];

            if (property == null)
                continue;

            var value    = GetDefault(property.PropertyType);

            // This resets to the CLR default for the type: null for reference types, or the zero
            // value for value types.
            property.SetValue(sample, value);
        }
    }

    public static object GetDefault(Type type)
    {
        if (!type.IsValueType)
            return null;
        // For a value type this creates its zero value, such as 0 for int or false for bool.
        return Activator.CreateInstance(type);
    }
}
