/*
 * Holds the state that the air flow controller filter shares: the filter itself, the chosen
 * silencer and an exclusively selected product class. Setting SelectedSilencer writes the
 * silencer's class name, splitter key and length into the filter, and SilencerProductClass and
 * SilencerValidValuesFor read back through that name. Replacing the filter maps values into the
 * held instance, so the constructor's PropertyChanged subscription stays valid. Flow and pressure
 * limits come from the flow controller calculator.
 */
using System.ComponentModel;
using AutoMapper;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

public class SharedPropertyProvider : SharedPropertyProviderBase<AirFlowControllerInstance>
{
    private readonly IMapper mapper;
    private readonly AirFlowControllerFilter airFlowControllerFilter;
    /// <summary>
    /// True only while SelectedSilencer writes into the filter, so a nested set during that window
    /// is dropped.
    /// </summary>
    private bool duringSelectingSilencer;
    /// <summary>
    /// Backing field for SelectedSilencer; the filter keeps only the derived name, splitter key and
    /// length.
    /// </summary>
    private SilencerInstance? selectedSilencer;
    private IProductClass exclusiveSelectedProduct;

    protected virtual void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        this.PropertyChanging?.Invoke(this, e);
    }

    public event PropertyChangingEventHandler PropertyChanging;

    public SharedPropertyProvider(
        AirFlowControllerFilter filter,
        ICalculatorFlowController calculatorAirFlowController,
        ICalculatorGlobal calculatorGlobal,
        IProductGroupProvider productGroupProvider,
        IProductClassProvider productClassProvider,
        IProductValueProvider productValueProvider,
        IProductClassLocator productClassLocator,
        ISilencerCalculator silencerCalculator,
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
        this.mapper = mapper;
        this.airFlowControllerFilter = filter;
        // The subscription is on the instance passed in; the setter below never swaps that
        // reference, so the handler stays attached.
        this.AirFlowControllerFilter.PropertyChanged += this.Filter_PropertyChanged;
        this.CalculatorAirFlowController = calculatorAirFlowController;
        this.SilencerCalculator = silencerCalculator;
    }

    public ICalculatorFlowController CalculatorAirFlowController { get; }

    public ISilencerCalculator SilencerCalculator { get; }

    public IProductClass SilencerProductClass
    {
        // Resolved on every read from the filter's SilencerProductName, so it follows the last
        // silencer written through SelectedSilencer.
        get { return this.ProductClassLocator.GetProductClassByFamily(this.AirFlowControllerFilter.SilencerProductName); }
    }

    /// <summary>
    /// Fixed ordering of property ids supplied to the base class.
    /// </summary>
    public override int[] OrderedPropertyIds => [118, 105, 107, 108, 109, 129, 183, 110, 113, 139, 140, 101, 102, 103, 111, 112, 114, 117, 115, 116, 130, 131, 106];

    public override IEnumerable<AirFlowControllerInstance> SelectedProductInstances => this.GetProductInstances(this.AirFlowControllerFilter.SelectedProductIds);

    public AirFlowControllerFilter AirFlowControllerFilter
    {
        get => this.airFlowControllerFilter;
        set
        {
            // Assigning the same filter object does nothing; otherwise its values are mapped into
            // the held filter rather than replacing the reference.
            if (this.airFlowControllerFilter == value)
            {
                return;
            }

            this.mapper.Map(value, this.airFlowControllerFilter);
            // EnvironmentInfo is mapped as a separate step into the held filter's existing
            // EnvironmentInfo object.
            this.mapper.Map(value.EnvironmentInfo, this.airFlowControllerFilter.EnvironmentInfo);

            this.OnPropertyChanged(nameof(this.AirFlowControllerFilter));
        }
    }

    public SilencerInstance? SelectedSilencer
    {
        get => this.selectedSilencer;
        set
        {
            // Drops any set made while the filter fields below are still being written.
            if (this.duringSelectingSilencer)
            {
                return;
            }

            if (this.selectedSilencer == value)
            {
                return;
            }

            this.duringSelectingSilencer = true;
            this.selectedSilencer = value;
            // A null silencer clears the name and splitter key and sets the length to 0; a
            // silencer with Length 1000 writes 1000.
            this.AirFlowControllerFilter.SilencerProductName = value?.ProductClass.Name;
            this.AirFlowControllerFilter.SilencerSplitterSurfaceKey = value?.SplitterSurface?.Value;
            this.AirFlowControllerFilter.SilencerLength = value?.Length ?? 0;
            // The flag is reset before notifying, so handlers of the SelectedSilencer change can
            // set it again.
            this.duringSelectingSilencer = false;

            this.OnPropertyChanged(nameof(this.SelectedSilencer));
        }
    }

    public IProductClass ExclusiveSelectedProduct
    {
        get => this.exclusiveSelectedProduct;
        set
        {
            if (Equals(value, this.exclusiveSelectedProduct))
            {
                return;
            }

            this.exclusiveSelectedProduct = value;
            this.OnPropertyChanged(nameof(this.ExclusiveSelectedProduct));
        }
    }

    protected virtual void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    /// <summary>
    /// Returns false for id 0 and for ids the locator cannot resolve; otherwise the result is
    /// CalculatorGlobal.IsRectangular for that class.
    /// </summary>
    public bool IsAngularProduct(int productId)
    {
        if (productId == 0)
        {
            return false;
        }

        var productClass = this.ProductClassLocator.GetProductClassById(productId);
        if (productClass == null)
        {
            return false;
        }

        return this.CalculatorGlobal.IsRectangular(productClass);
    }

    public (PropertyValue[]?, IRange?) SilencerValidValuesFor(int propertyId)
    {
        // Looks the property up in the silencer class named by the filter; an id missing from that
        // class yields (null, null).
        IProperty? property = this.SilencerProductClass.Properties.FirstOrDefault(p => p.Id == propertyId);
        if (property == null)
        {
            return (null, null);
        }

        // Valid values are requested for SelectedSilencer; each value goes through
        // PropertyValueFactory.CreateCopy, and the range is returned as given.
        IValueOptions validValues = this.ProductValueProvider.ValidValuesFor(this.SelectedSilencer, property.Id);
        return (validValues.Values.Select(v => this.PropertyValueFactory.CreateCopy(v)).ToArray(), validValues.Range);
    }

    public (float lowerLimit, float upperLimit) VolumeFlowLimits(AirFlowControllerInstance item)
    {
        return (this.CalculatorAirFlowController.VDotMin(item), this.CalculatorAirFlowController.VDotMax(item));
    }

    public (float lowerLimit, float upperLimit) PressureDropLimits(AirFlowControllerInstance item, float volumeFlow)
    {
        return (this.CalculatorAirFlowController.PressureDropMin(item, volumeFlow), this.CalculatorAirFlowController.PressureDropMax(item, volumeFlow));
    }


    public override void InitializeFilterDefaultValues(bool overrideExistingValues)
    {
        EnvironmentInfoAirFlowController? environmentInfo = this.AirFlowControllerFilter.EnvironmentInfo;
        // Values within 0.001 of zero count as unset: a temperature of 0 becomes 21 °C, 15 °C is
        // kept, and an entered 0 °C is replaced as well.
        if (Math.Abs(environmentInfo.TemperatureDegreeCelsius) < 0.001f)
        {
            environmentInfo.TemperatureDegreeCelsius = 21f;  
        }
        
        if (Math.Abs(environmentInfo.AirPressurePa) < 0.001f)
        {
            // The same near-zero test applies to pressure, which defaults to 101325 Pa, the
            // standard atmosphere.
            environmentInfo.AirPressurePa = 101325;    
        }
        
        // The level above sea is reset to 0 on every call, whether or not it held a value.
        environmentInfo.LevelAboveSea = 0;
    }
}
