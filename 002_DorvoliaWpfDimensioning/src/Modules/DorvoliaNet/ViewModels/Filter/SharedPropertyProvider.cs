/*
 * Gives filter parts the network calculator and one filter object kept for the provider's whole
 * lifetime. Assigning DorvoliaNetFilter copies the new values into that object with AutoMapper
 * instead of swapping the reference. Because of this, holders of the object and the
 * PropertyChanged subscription made in the constructor stay attached. UnregisterEvents detaches
 * that subscription.
 */
using System.ComponentModel;
using AutoMapper;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels.Filter;

public class SharedPropertyProvider : SharedPropertyProviderBase<DorvoliaNetInstance>
{
    private readonly DorvoliaNetFilter dorvoliaNetFilter;
    private readonly IMapper mapper;

    public SharedPropertyProvider(
        DorvoliaNetFilter filter,
        ICalculatorDorvoliaNet calculatorDorvoliaNet,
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
        CalculatorDorvoliaNet = calculatorDorvoliaNet;
        this.mapper = mapper;
        dorvoliaNetFilter = filter;
        // The subscription makes the filter hold a reference to this provider until
        // UnregisterEvents removes it.
        dorvoliaNetFilter.PropertyChanged += Filter_PropertyChanged;
    }

    public ICalculatorDorvoliaNet CalculatorDorvoliaNet { get; }

    public event PropertyChangingEventHandler? PropertyChanging;

    protected virtual void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        PropertyChanging?.Invoke(this, e);
    }

    public override IEnumerable<DorvoliaNetInstance> SelectedProductInstances { get; }

    public override void InitializeFilterDefaultValues(bool overrideExistingValues)
    {
    }

    public override int[] OrderedPropertyIds { get; }

    public DorvoliaNetFilter DorvoliaNetFilter
    {
        get => dorvoliaNetFilter;
        set
        {
            // Map copies onto the existing instance; the change notification is raised for the
            // property even though the reference stays the same.
            mapper.Map(value, dorvoliaNetFilter);
            OnPropertyChanged(nameof(DorvoliaNetFilter));
        }
    }

    protected virtual void Filter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Writes each changed filter property name to the console; derived classes can override
        // this.
        Console.WriteLine("Filter Changed: " + e.PropertyName);
    }

    public void UnregisterEvents()
    {
        // Calling this more than once is harmless, since removing a handler that is not attached
        // does nothing.
        if (dorvoliaNetFilter != null)
        {
            dorvoliaNetFilter.PropertyChanged -= Filter_PropertyChanged;
        }
    }
}
