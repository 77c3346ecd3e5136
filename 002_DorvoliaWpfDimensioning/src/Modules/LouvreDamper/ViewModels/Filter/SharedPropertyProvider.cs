/*
 * Adds louvre damper specifics to the shared filter property logic of SharedPropertyProviderBase:
 * a fixed property order, the instances matching the filter's selected product ids, default
 * environment values, and volume flow and pressure drop figures from the injected louvre damper
 * calculator. The filter object passed to the constructor is kept for the provider's lifetime.
 * Assigning another filter copies its values into that object through AutoMapper instead of
 * replacing the reference, so anything bound to the original filter keeps seeing the current
 * values.
 */
using AutoMapper;
using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;

public class SharedPropertyProvider : SharedPropertyProviderBase<LouvreDamperInstance>
{
    private readonly IMapper mapper;
    private readonly LouvreDamperFilter louvreDamperFilter;

    public event PropertyChangingEventHandler PropertyChanging;

    protected virtual void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        PropertyChanging?.Invoke(this, e);
    }

    public SharedPropertyProvider(
        LouvreDamperFilter filter,
        ICalculatorDamperOrLouvre calculatorLouvreDamper,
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
        : base(calculatorGlobal, productGroupProvider, productClassProvider,
            productValueProvider, productClassLocator, comparerFactory,
            productInstanceCloner, propertyValueFactory, rangeFactory)
    {
        this.mapper = mapper;
        this.louvreDamperFilter = filter;
        CalculatorLouvreDamper = calculatorLouvreDamper;
    }

    public ICalculatorDamperOrLouvre CalculatorLouvreDamper { get; }

    /// <summary>
    /// A new array is built on every read, so a caller that changes the returned array does not
    /// affect later reads.
    /// </summary>
    public override int[] OrderedPropertyIds =>
    [
        172, 163,
        142, 151, 150, 149, 148, 146,
        203, 202, 152, 133,
        134, 135, 144, 145, 144, 143, 136, 137];

    public override IEnumerable<LouvreDamperInstance> SelectedProductInstances => GetProductInstances(LouvreDamperFilter.SelectedProductIds);

    public bool IsSettingFilter { get; private set; }

    public LouvreDamperFilter LouvreDamperFilter
    {
        get => louvreDamperFilter;
        set
        {
            // Reassigning the same instance copies nothing and raises no change notification.
            if (ReferenceEquals(louvreDamperFilter, value))
            {
                return;
            }

            // Stays true during the copy and the notification, so handlers can tell changes caused
            // by this assignment from other edits.
            IsSettingFilter = true;

            // Assingn the values non-referencing
            mapper.Map(value, louvreDamperFilter);
            // The nested environment info is mapped into the held filter's own EnvironmentInfo
            // object, so that object's identity is kept as well.
            mapper.Map(value.EnvironmentInfo, louvreDamperFilter.EnvironmentInfo);

            OnPropertyChanged(nameof(LouvreDamperFilter));
            IsSettingFilter = false;
        }
    }

    protected virtual void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    public override void InitializeFilterDefaultValues(bool overrideExistingValues)
    {
        EnvironmentInfoLouvreDamper environment = LouvreDamperFilter.EnvironmentInfo;
        // Values within 0.001 of zero count as unset; for example 0.0005 becomes 21 °C, while -5
        // is kept.
        if (Math.Abs(environment.TemperatureDegreeCelsius) < 0.001)
        {
            environment.TemperatureDegreeCelsius = 21.0f;
        }

        // 101325 = average air pressure
        if (Math.Abs(environment.AirPressurePa) < 0.001)
        {
            environment.AirPressurePa = 101325.0f;
        }
    }

    public (float min, float max) VolumeFlowLimits(LouvreDamperInstance item)
    {
        // Both bounds come from the calculator for the given instance and are returned as a min
        // and max tuple.
        float min = CalculatorLouvreDamper.VDotMin(item);
        float max = CalculatorLouvreDamper.VDotMax(item);
        return (min, max);
    }

    public (float min, float max) PressureDropLimits(LouvreDamperInstance item, float volumeFlow)
    {
        float min = CalculatorLouvreDamper.PressureDrop(item, volumeFlow, 0.0f);
        float max = CalculatorLouvreDamper.PressureDrop(item, volumeFlow, 0.0f);
        return (min, max);
    }

    public PropertyValue<string>[] DamperTypeDataSource { get; set; }
}
