/*
 * Keeps the width, height and length parts of an air flow controller filter (property ids 101,
 * 102, 103) in step with the shared product data. When a filter value changes, the handlers write
 * it into every product instance and then ask the shared provider to recompute the dependent
 * properties. InitPropertyDataSource loads the selectable values and ranges from the provider, and
 * width is first narrowed by the silencer's valid values. InitDefaultValues clears a selected
 * value that is zero, outside its current range, or forced to reset. A change of the silencer
 * length in the environment reloads only the width source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using WiParts.Contracts;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

public class FilterGeometryViewModel : BaseFilterViewModel, Filtering.IFilterPartViewModel<AirFlowControllerInstance>, INotifyPropertyChanged
{
    #region Felder

    private readonly IEqualityComparerFactory comparerFactory;

    #endregion

    #region Eigenschaften

    private IValue[] widthDataSource;

    public IValue[] WidthDataSource
    {
        get => widthDataSource;
        set
        {
            // The change is skipped only when a non-null array matches the stored one element by
            // element, so assigning null always stores it and raises PropertyChanged.
            if (value != null && widthDataSource?.SequenceEqual(value) == true)
                return;

            widthDataSource = value;
            OnPropertyChanged(nameof(WidthDataSource));
        }
    }

    private IRange widthRange;

    public IRange WidthRange
    {
        get => widthRange;
        set
        {
            // The static object.Equals treats two nulls as equal, so clearing an already null
            // range raises no notification.
            if (Equals(value, widthRange))
                return;

            widthRange = value;
            OnPropertyChanged(nameof(WidthRange));
        }
    }

    private IValue[] heightDataSource;

    public IValue[] HeightDataSource
    {
        get => heightDataSource;
        set
        {
            if (value != null && heightDataSource?.SequenceEqual(value) == true)
                return;

            heightDataSource = value;
            OnPropertyChanged(nameof(HeightDataSource));
        }
    }

    private IRange heightRange;

    public IRange HeightRange
    {
        get => heightRange;
        set
        {
            if (Equals(value, heightRange))
                return;

            heightRange = value;
            OnPropertyChanged(nameof(HeightRange));
        }
    }

    private IValue[] lengthDataSource;

    public IValue[] LengthDataSource
    {
        get => lengthDataSource;
        set
        {
            if (value != null && lengthDataSource?.SequenceEqual(value) == true)
                return;

            lengthDataSource = value;
            OnPropertyChanged(nameof(LengthDataSource));
        }
    }

    private IRange lengthRange;

    public IRange LengthRange
    {
        get => lengthRange;
        set
        {
            if (Equals(value, lengthRange))
                return;

            lengthRange = value;
            OnPropertyChanged(nameof(LengthRange));
        }
    }

    private bool angularProduct;

    public bool IsAngularProduct
    {
        get => angularProduct;
        set
        {
            if (value == angularProduct)
                return;

            angularProduct = value;
            OnPropertyChanged(nameof(IsAngularProduct));
        }
    }

    /// <summary>
    /// This builds a new array on every access, so callers never share or alter one instance.
    /// </summary>
    public static ComparisonOperator[] LengthComparisonOperators => 
    [
        ComparisonOperator.GreaterThanOrEqual,
        ComparisonOperator.LessThanOrEqual
    ];

    #endregion

    #region Methoden

    public FilterGeometryViewModel(IEqualityComparerFactory comparerFactory, IUniversalUnitConverter unitConverter)
        : base(unitConverter)
    {
        this.comparerFactory = comparerFactory;
        // These are the property ids that the switches in InitDefaultValues,
        // InitPropertyDataSource and the change handlers act on.
        ResponsibleForProperties = [101, 102, 103];
        FilterPropertyValueRestrictions = [];
    }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(AirFlowControllerFilter.SelectedProductIds):
                OnProductIdChanged();
                break;
            case nameof(AirFlowControllerFilter.Width):
                OnSelectedWidthChanged();
                break;
            case nameof(AirFlowControllerFilter.Height):
                OnSelectedHeightChanged();
                break;
            case nameof(AirFlowControllerFilter.Length):
                OnSelectedLengthChanged();
                break;
        }
    }

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only width is reloaded here, because only the width source passes through
        // RestrictBySilencer.
        if (e.PropertyName == nameof(AirFlowControllerFilter.SilencerLength))
            InitPropertyDataSource(101); // geändertes Silencer kann Auswirkung auf Geometrie haben!!
    }

    private void OnProductIdChanged()
    {
        // If SelectedProductIds is null the id is null and IsAngularProduct becomes false.
        // Otherwise the first entry alone decides.
        int? newWidthList = AirFlowControllerFilter.SelectedProductIds?.FirstOrDefault();
        IsAngularProduct = newWidthList != null && SharedPropertyProvider.IsAngularProduct((int)newWidthList);
    }

    private void OnSelectedWidthChanged()
    {
        // Every instance gets the same width, and a cleared (null) filter width is written as 0.
        foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
            productInstance.Width = AirFlowControllerFilter.Width ?? 0;

        // This runs after the instances are updated, so dependent properties are computed from the
        // new width.
        SharedPropertyProvider.InitDependentProperties(101);
    }

    private void OnSelectedHeightChanged()
    {
        foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
            productInstance.Height = AirFlowControllerFilter.Height ?? 0;

        SharedPropertyProvider.InitDependentProperties(102);
    }

    private void OnSelectedLengthChanged()
    {
        foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
            productInstance.Length = AirFlowControllerFilter.Length ?? 0;

        SharedPropertyProvider.InitDependentProperties(103);
    }

    #endregion

    #region IFilterPartViewModel

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        // Without a filter there is nothing to reset, so every property id is ignored.
        if (AirFlowControllerFilter is null) return;

        switch (idProperty)
        {
            // Id 0 sets the simplified geometry view whatever overrideExistingValue says.
            case 0:
                AirFlowControllerFilter.SimplifiedViewGeometry = true;
                break;
            case 101:
                // Example: with WidthRange 200 to 800 and Width 1000, MaxValue < 1000 holds and
                // Width is cleared. A null Width makes every lifted comparison false, so it stays
                // null unless overrideExistingValue is set.
                if (overrideExistingValue || AirFlowControllerFilter.Width == 0 
                                          || (WidthRange is not null && (WidthRange.MinValue > AirFlowControllerFilter.Width || WidthRange.MaxValue < AirFlowControllerFilter.Width)))
                {
                    AirFlowControllerFilter.Width = null;
                }
                break;
            case 102:
                if (overrideExistingValue || AirFlowControllerFilter.Height == 0 
                                          || (HeightRange is not null && (HeightRange.MinValue > AirFlowControllerFilter.Height || HeightRange.MaxValue < AirFlowControllerFilter.Height)))
                {
                    AirFlowControllerFilter.Height = null;
                }
                break;
            case 103:
                if (overrideExistingValue || AirFlowControllerFilter.Length == 0
                                          || (LengthRange is not null && (LengthRange.MinValue > AirFlowControllerFilter.Length || LengthRange.MaxValue < AirFlowControllerFilter.Length)))
                {
                    AirFlowControllerFilter.Length = null;
                }
                break;
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
        switch (idProperty)
        {
            case 101:
                {
                    (IValue[] validValues, IRange range) = RestrictBySilencer(SharedPropertyProvider.GetValidValues(idProperty));
                    WidthDataSource = validValues;
                    WidthRange = range;
                    break;
                }
            case 102:
                {
                    (PropertyValueList validValues, IRange range) = SharedPropertyProvider.GetValidValues(idProperty);
                    // The provider's list is copied into an array, so the SequenceEqual guard in
                    // the setter can compare it with the old values.
                    HeightDataSource = validValues.ToArray();
                    HeightRange = range;
                    break;
                }
            case 103:
                {
                    (PropertyValueList validValues, IRange range) = SharedPropertyProvider.GetValidValues(idProperty);
                    LengthDataSource = validValues.ToArray();
                    LengthRange = range;
                    break;
                }
        }
    }

    /// <summary>
    /// With no silencer length set, the provider's values and range pass through unchanged.
    /// Otherwise the values are intersected with the silencer's values and the range is dropped.
    /// </summary>
    private (PropertyValue[] validValues, IRange range) RestrictBySilencer((PropertyValueList validValues, IRange range) validValues)
    {
        if (SharedPropertyProvider.AirFlowControllerFilter.SilencerLength == 0)
            return (validValues.validValues.ToArray(), validValues.range);

        // Item1 of the returned tuple holds the silencer's values used in the intersection below.
        var silencerValidValues = SharedPropertyProvider.SilencerValidValuesFor(1);

        // Values are matched by their UntypedValue hash and equality, not by reference, so equal
        // values from the two sources count as the same.
        IEqualityComparer<PropertyValue> comparer = comparerFactory.CreateComparer<PropertyValue>(
            v => v.UntypedValue.GetHashCode(),
            (a, b) => a.UntypedValue.Equals(b.UntypedValue));

        // Intersect keeps the order of the width values, drops duplicates and returns an empty
        // array when nothing matches.
        return (validValues.validValues.Intersect(silencerValidValues.Item1, comparer).ToArray(), null);
    }

    #endregion IFilterPartViewModel
}
