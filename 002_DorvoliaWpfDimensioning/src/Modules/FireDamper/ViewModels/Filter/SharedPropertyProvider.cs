/*
 * Provides the shared filter state for fire dampers: the filter object, the fire damper
 * calculator, grid property order and the single-FR92K flag. The filter instance passed in at
 * construction stays the same object for its whole lifetime. Assigning FireDamperFilter copies
 * values into that object through AutoMapper, so code holding the reference sees the new values.
 */
using AutoMapper;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter;

public class SharedPropertyProvider : SharedPropertyProviderBase<FireDamperInstance>
{
    private readonly IMapper mapper;
    private readonly FireDamperFilter fireDamperFilter;

    public SharedPropertyProvider(
        FireDamperFilter filter,
        ICalculatorFireDamper calculatorFireDamper,
        ICalculatorGlobal calculatorGlobal,
        IProductGroupProvider productGroupProvider,
        IProductClassProvider productClassProvider,
        IProductValueProvider productValueProvider,
        IProductClassLocator productClassLocator,
        IEqualityComparerFactory comparerFactory,
        IProductInstanceCloner productInstanceCloner,
        IPropertyValueFactory propertyValueFactory,
        IRangeFactory rangeFactory,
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
        this.mapper        = mapper;
        fireDamperFilter   = filter;
        CalculatorFireDamper = calculatorFireDamper;
    }

    /// <summary>
    /// Exposes the fire damper calculator so that property and calculation code can reach it
    /// through this provider.
    /// </summary>
    public ICalculatorFireDamper CalculatorFireDamper { get; }

    /// <summary>
    /// Determines in which order properties are shown in grid tables
    /// </summary>
    public override int[] OrderedPropertyIds => new[]
                                                {
                                                    56, 77, 78, 91, 92, 93, 94, 89, 99, 67, 68, 182, 65,
                                                    85, 84, 64, 70, 73, 79, 80, 81, 87, 86, 74, 88, 90,
                                                    76, 69, 71, 75, 72, 181, 179, 53, 54, 55, 83,
                                                };

    /// <summary>
    /// Resolves instances for the ids currently stored in the filter, so the result tracks the
    /// selection.
    /// </summary>
    public override IEnumerable<FireDamperInstance> SelectedProductInstances =>
        GetProductInstances(FireDamperFilter.SelectedProductIds);

    public FireDamperFilter FireDamperFilter
    {
        get => fireDamperFilter;
        set
        {
            // Environment info is mapped in a second step, into the existing nested object, so it
            // too is updated in place rather than replaced.
            mapper.Map(value, fireDamperFilter);
            mapper.Map(value?.EnvironmentInfo, fireDamperFilter.EnvironmentInfo);
            OnPropertyChanged(nameof(FireDamperFilter));
        }
    }

    public override void InitializeFilterDefaultValues(bool overrideExistingValues)
    {
        // A value within 0.001 of zero counts as unset. For example, 0.0005 becomes 21 degrees
        // Celsius, and an unset pressure becomes 101325 Pa.
        if (Math.Abs(FireDamperFilter.EnvironmentInfo.TemperatureDegreeCelsius) < 0.001)
            FireDamperFilter.EnvironmentInfo.TemperatureDegreeCelsius = 21;

        if (Math.Abs(FireDamperFilter.EnvironmentInfo.AirPressurePa) < 0.001)
            FireDamperFilter.EnvironmentInfo.AirPressurePa = 101325;
    }

    private bool onlySelectedProductIsFr92K;
    /// <summary>
    /// Set by the product filter whenever the selection changes. It notifies only on an actual
    /// change of value.
    /// </summary>
    public bool OnlySelectedProductIsFR92K
    {
        get => onlySelectedProductIsFr92K;
        set
        {
            if (value == onlySelectedProductIsFr92K)
                return;
            onlySelectedProductIsFr92K = value;
            OnPropertyChanged(nameof(OnlySelectedProductIsFR92K));
        }
    }
}
