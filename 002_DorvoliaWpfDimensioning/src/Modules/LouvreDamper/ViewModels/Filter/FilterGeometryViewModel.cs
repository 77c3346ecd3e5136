/*
 * Keeps the width, height and length lists and ranges for the louvre damper filter and passes the
 * chosen sizes on to the product instances. InitPropertyDataSource loads each property's valid
 * values and range from the shared property provider. InitDefaultValues then uses the stored
 * ranges to decide whether a current width or height must be cleared. When the filter's Width,
 * Height or Length changes, the value is copied onto every product instance and the provider
 * refreshes the properties that depend on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;

public class FilterGeometryViewModel : BaseFilterViewModel, IFilterPartViewModel<LouvreDamperInstance>
{
    #region static objects

    /// <summary>
    /// Equal and LessThanOrEqual are the comparison choices for length; the array is rebuilt on
    /// each access.
    /// </summary>
    public static ComparisonOperator[] LengthComparisonOperators => [ComparisonOperator.Equal, ComparisonOperator.LessThanOrEqual];

    #endregion

    #region private fields

    private IValue[] widthDataSource;
    private IRange widthRange;
    private IValue[] heightDataSource;
    private IRange heightRange;
    private IValue[] lengthDataSource;
    private IRange lengthRange;

    #endregion

    #region constructor

    public FilterGeometryViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
    {
        // These three ids are the ones this part handles in InitDefaultValues and
        // InitPropertyDataSource.
        ResponsibleForProperties = [LouvreDamperProperties.WidthId, LouvreDamperProperties.HeightId, 
            LouvreDamperProperties.LengthId];
        // Starts empty; no restriction is registered in this class.
        FilterPropertyValueRestrictions = new Dictionary<int, Func<LouvreDamperInstance, IValue, bool>>();
    }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(LouvreDamperFilter.Width):
                OnSelectedWidthChanged();
                break;
            case nameof(LouvreDamperFilter.Height):
                OnSelectedHeightChanged();
                break;
            case nameof(LouvreDamperFilter.Length):
                OnSelectedLengthChanged();
                break;
        }
    }

    /// <summary>
    /// A null selection is copied to the instances as 0 by GetValueOrDefault, and then the
    /// properties that depend on width are refreshed.
    /// </summary>
    private void OnSelectedWidthChanged()
    {
        foreach (LouvreDamperInstance instance in SharedPropertyProvider.ProductInstances)
        {
            instance.Width = LouvreDamperFilter.Width.GetValueOrDefault();
        }
        SharedPropertyProvider.InitDependentProperties(LouvreDamperProperties.WidthId);
    }

    private void OnSelectedHeightChanged()
    {
        foreach (LouvreDamperInstance instance in SharedPropertyProvider.ProductInstances)
        {
            instance.Height = LouvreDamperFilter.Height.GetValueOrDefault();
        }
        SharedPropertyProvider.InitDependentProperties(LouvreDamperProperties.HeightId);
    }

    private void OnSelectedLengthChanged()
    {
        foreach (LouvreDamperInstance instance in SharedPropertyProvider.ProductInstances)
        {
            instance.Length = LouvreDamperFilter.Length.GetValueOrDefault();
        }
        SharedPropertyProvider.InitDependentProperties(LouvreDamperProperties.LengthId);
    }

    /// <summary>
    /// Environment changes have no effect on this part.
    /// </summary>
    protected override void FilterEnvironment_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {

    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (LouvreDamperFilter is null)
            return;
        
        switch (idProperty)
        {
            case LouvreDamperProperties.WidthId:
                // Without override, the width is cleared only when it is 0 or lies outside
                // WidthRange, and a missing range counts as 0 to int.MaxValue. A null width
                // compares false in every test and is kept. Example: with a range of 200 to 1200,
                // a width of 1500 is cleared and a width of 800 is kept.
                if (!overrideExistingValue && !(LouvreDamperFilter.Width == 0 || (WidthRange?.MinValue ?? 0) > LouvreDamperFilter.Width 
                    || (WidthRange?.MaxValue ?? int.MaxValue) < LouvreDamperFilter.Width))
                    return;
                LouvreDamperFilter.Width = null;
                break;
            case LouvreDamperProperties.HeightId:
                if (!overrideExistingValue && !(LouvreDamperFilter.Height == 0 || (HeightRange?.MinValue ?? 0) > LouvreDamperFilter.Height
                    || (HeightRange?.MaxValue ?? int.MaxValue) < LouvreDamperFilter.Height))
                    return;
                LouvreDamperFilter.Height = null;
                break;
            case LouvreDamperProperties.LengthId:
                // Length has no range check: without override it is cleared only when it is 0. A
                // null length is not equal to 0, so it is kept.
                if (!overrideExistingValue && (LouvreDamperFilter.Length != 0))
                    return;
                LouvreDamperFilter.Length = null;
                break;
            case LouvreDamperProperties.DefaultId:
                break;
        }
    }
    /// <summary>
    /// Each id reloads only its own list and range. The tuple is assigned straight into the range
    /// property, so its setter raises a notification when the range changes. Other ids do nothing.
    /// </summary>
    public override void InitPropertyDataSource(int idProperty)
    {
        switch (idProperty)
        {
            case LouvreDamperProperties.WidthId:
            (var widthValues, WidthRange) = SharedPropertyProvider.GetValidValues(idProperty);
            WidthDataSource = widthValues.ToArray();
            break;
            case LouvreDamperProperties.HeightId:
            (var heightValues, HeightRange) = SharedPropertyProvider.GetValidValues(idProperty);
            HeightDataSource = heightValues.ToArray();
            break;
            case LouvreDamperProperties.LengthId:
            (var lengthValues, LengthRange) = SharedPropertyProvider.GetValidValues(idProperty);
            LengthDataSource = lengthValues.ToArray();
            break;
        }
    }
    #endregion

    #region commands and their functions

    //@CG_BEGIN_COMMAND_SECTION@

    //@CG_END_COMMAND_SECTION@

    #endregion

    #region properties

    public IValue[] WidthDataSource
    {
        get => widthDataSource;
        set
        {
            // With no current list, only a null value counts as unchanged; otherwise the items are
            // compared in order, and an equal list raises no notification.
            if (widthDataSource?.SequenceEqual(value) ?? value is null)
                return;
            widthDataSource = value;
            OnPropertyChanged(nameof(WidthDataSource));
        }
    }

    public IRange WidthRange
    {
        get => widthRange;
        set
        {
            // Static Equals calls the range object's own Equals, so a different instance with the
            // same bounds counts as unchanged only if that type overrides equality.
            if (Equals(value, widthRange))
                return;
            widthRange = value;
            OnPropertyChanged(nameof(WidthRange));
        }
    }

    public IValue[] HeightDataSource
    {
        get => heightDataSource;
        set
        {
            if (heightDataSource?.SequenceEqual(value) ?? value is null)
                return;
            heightDataSource = value;
            OnPropertyChanged(nameof(HeightDataSource));
        }
    }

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

    public IValue[] LengthDataSource
    {
        get => lengthDataSource;
        set
        {
            if (lengthDataSource?.SequenceEqual(value) ?? value is null)
                return;
            lengthDataSource = value;
            OnPropertyChanged(nameof(LengthDataSource));
        }
    }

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

    #endregion
}
