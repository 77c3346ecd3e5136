/*
 * Provides shared properties for the silencer filter and keeps one filter object for its whole
 * lifetime. The filter setter copies incoming values into that object through the mapper instead
 * of swapping it out, so the change subscription made in the constructor stays attached. It
 * exposes the selected product id as a one-element array and fixes the order in which properties
 * are processed. It also resets the environment data to default values.
 */
using AutoMapper;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

public class SharedPropertyProvider : SharedPropertyProviderBase<SilencerInstance>, System.ComponentModel.INotifyPropertyChanging
{
    private readonly IMapper mapper;
    private readonly Logic.Common.Contracts.ICloneFactory cloneFactory;
    private readonly SilencerFilter silencerFilter;

    public event System.ComponentModel.PropertyChangingEventHandler? PropertyChanging;

    protected virtual void OnPropertyChanging(System.ComponentModel.PropertyChangingEventArgs e)
    {
        PropertyChanging?.Invoke(this, e);
    }

    public IUniversalUnitConverter UniversalUnitConverter
    {
        get;
    }

    public SharedPropertyProvider(
        SilencerFilter filter,
        ICalculatorGlobal calculatorGlobal,
        IProductGroupProvider productGroupProvider,
        IProductClassProvider productClassProvider,
        IProductValueProvider productValueProvider,
        IProductClassLocator productClassLocator,
        IEqualityComparerFactory comparerFactory,
        IProductInstanceCloner productInstanceCloner,
        IPropertyValueFactory propertyValueFactory,
        IRangeFactory rangeFactory,
        IUniversalUnitConverter unitConverter,
        Logic.Common.Contracts.ICloneFactory cloneFactory,
        IMapper mapper)
        : base(
            calculatorGlobal,
            productGroupProvider,
            productClassProvider,
            productValueProvider,
            productClassLocator,
            comparerFactory,
            productInstanceCloner,
            propertyValueFactory,
            rangeFactory)
    {
        this.mapper = mapper;
        this.cloneFactory = cloneFactory;
        UniversalUnitConverter = unitConverter;
        silencerFilter = filter;

        silencerFilter.PropertyChanged += Filter_PropertyChanged;
    }

    public virtual SilencerFilter SilencerFilter
    {
        get => silencerFilter;
        set
        {
            if (silencerFilter == value)
            {
                return;
            }

            // A deep copy of the old state is taken before mapping, so that values overwritten by
            // the mapper can still be restored.
            var origFilter = cloneFactory.DeepClone(silencerFilter);
            mapper.Map(value, silencerFilter);

            if (value?.EnvironmentInfo is not null)
            {
                // The environment data is copied into the existing EnvironmentInfo object, so
                // objects holding that reference see the new values.
                mapper.Map(value.EnvironmentInfo, silencerFilter.EnvironmentInfo);
            }

            // Sonderlocke für API: Der Max-Druckverlust wird im RemoteCall mitgegeben, bzw. nur dann verwendet.
            if (value.IsRemoteCall)
            {
                // A remote call that sends no pressure drop keeps the previous one. For example,
                // an old 150 stays 150 when the incoming value is 0.
                if (value.MaxPressureDrop == default(decimal))
                {
                    silencerFilter.MaxPressureDrop = origFilter.MaxPressureDrop;
                }
            }

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new array is built on each read, always holding exactly the one current product id.
    /// </summary>
    public int[] SelectedProductIds => new[] { SilencerFilter.ProductId };

    public System.Collections.Generic.Dictionary<int, int[]> ValidProductsNamesByProperty
    {
        get
        {
            var products = ProductClassLocator.GetProductClassesByModule(ModuleContext.Silencer);
            // Each id is looked up among the module's product classes and that class's Id is
            // taken, so the result holds the same ids as ValidProductsByProperty. An id that is
            // not in the module makes First throw.
            return ValidProductsByProperty
                .ToDictionary(
                    kvp => kvp.Key,
                    kvp => kvp.Value
                        .Select(id => products.First(x => x.Id == id).Id)
                        .ToArray());
        }
    }

    protected virtual void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(SilencerFilter.ProductId):
                // Lets listeners on SelectedProductIds know that the derived value changed along
                // with ProductId.
                OnPropertyChanged(nameof(SelectedProductIds));
                break;
        }
    }

    /// <summary>
    /// Product type and splitter thickness come first, followed by ids given as bare numbers.
    /// </summary>
    public override int[] OrderedPropertyIds => new[] { (int)PropertyId.ProductType, (int)PropertyId.SplitterThickness, 18, 6, 11, 10, 7, 8, 1, 2, 3 };

    /// <summary>
    /// Filters the instances down to the single selected product id.
    /// </summary>
    public override IEnumerable<SilencerInstance> SelectedProductInstances => GetProductInstances(SelectedProductIds);



    public override void InitializeFilterDefaultValues(bool overrideExistingValues)
    {
        // Existing environment values are kept unless overriding is requested.
        if (!overrideExistingValues)
        {
            return;
        }

        // Writes directly into the filter's own EnvironmentInfo: volume flow 2500, no sound
        // source, empty octave levels, 21 °C and 101,325 Pa.
        var envInfo = SilencerFilter.EnvironmentInfo;
        envInfo.VolumeFlow = 2500;
        envInfo.SoundSourceId = null;
        envInfo.InputOctaveLevels = string.Empty;
        envInfo.TemperatureDegreeCelsius = 21;
        envInfo.AirPressurePa = 101_325;
    }
}
