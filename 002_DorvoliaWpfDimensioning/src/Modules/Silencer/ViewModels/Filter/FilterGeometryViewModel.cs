/*
 * Keeps a silencer filter's width, height and length criteria (property ids 1, 2 and 3) in step
 * with the valid values supplied by the shared property provider. InitPropertyDataSource fills
 * each dimension's value list and range. Filter_PropertyChanged refreshes width or height when the
 * matching splitted key on the filter changes. Each range setter copies its minimum and maximum
 * onto the filter, so the filter's bounds follow whatever range was loaded last. InitDefaultValues
 * clears filter values back to null and resets their comparison operators, either on request or
 * when a stored value no longer fits.
 */
using System.ComponentModel;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common;
using Dorvolia.Logic.Dimensioning;
using Dorvolia.Wpf.Dimensioning.Presentation;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Filtering;
using IRange = WiParts.Contracts.IRange;
using IValue = WiParts.Contracts.IValue;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

public class FilterGeometryViewModel : BaseFilterViewModel, IFilterPartViewModel<SilencerInstance>, INotifyPropertyChanged
{
    public FilterGeometryViewModel()
    {
        ResponsibleForProperties = new int[] { 1, 2, 3 };
    }

    /// <summary>
    /// Runs the base handling first, then the id-0 branch of InitDefaultValues; with override false
    /// that branch leaves the filter's current values untouched.
    /// </summary>
    protected override void OnConfigurationChanged(object sender, System.EventArgs e)
    {
        base.OnConfigurationChanged(sender, e);
        //Init anyway
        InitDefaultValues(0, false);
    }

    /// <summary>
    /// Clears the filter value for the given property id to null and sets its comparison operator.
    /// A value is cleared when the caller forces it, when it is 0, or, for height, when it lies
    /// outside the loaded height range.
    /// </summary>
    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        // No filter is attached yet, so there is nothing to reset.
        if (SilencerFilter == null)
            return;
        switch (idProperty)
        {
            // Id 0 covers splitter count, minimum gap width and weight together. They are reset
            // only when forced, and gap width gets GreaterThanOrEqual rather than Equal.
            case 0:
                if (overrideExistingValue)
                {
                    SilencerFilter.SplitterCount = null;
                    SilencerFilter.SplitterCountComparisonOperator = ComparisonOperator.Equal;
                    SilencerFilter.MinGapWidth = null;
                    SilencerFilter.GapWidthComparisonOperator = ComparisonOperator.GreaterThanOrEqual;
                    SilencerFilter.Weight = null;
                    SilencerFilter.WeightComparisonOperator = ComparisonOperator.Equal;
                }

                break;
            case 1:
                if (overrideExistingValue || SilencerFilter.Width == 0)
                {
                    SilencerFilter.Width = null;
                    SilencerFilter.WidthComparisonOperator = ComparisonOperator.Equal;
                }

                break;
            case 2:
                // Without a loaded HeightRange both bounds fall back to 0, so any positive height
                // fails the upper check and is cleared; with a range of 100 to 500, a height of
                // 600 is cleared and 300 is kept.
                if (overrideExistingValue ||
                    SilencerFilter.Height == 0 ||
                    (decimal)(HeightRange?.MinValue ?? 0) > SilencerFilter.Height ||
                    (decimal)(HeightRange?.MaxValue ?? 0) < SilencerFilter.Height)
                {
                    SilencerFilter.Height = null;
                    SilencerFilter.HeightComparisonOperator = ComparisonOperator.Equal;
                }

                break;
            case 3:
                if (overrideExistingValue || SilencerFilter.Length == 0)
                {
                    SilencerFilter.Length = null;
                    SilencerFilter.LengthComparisonOperator = ComparisonOperator.Equal;
                }

                break;
            // Id 5 resets the splitter count on its own, leaving gap width and weight as they are.
            case 5:
                if (overrideExistingValue || SilencerFilter.SplitterCount == 0)
                {
                    SilencerFilter.SplitterCount = null;
                    SilencerFilter.SplitterCountComparisonOperator = ComparisonOperator.Equal;
                }

                break;
        }
    }

    /// <summary>
    /// Loads the list of valid values and the range for width, height or length. Setting the range
    /// also writes the min and max onto the filter; other ids are ignored.
    /// </summary>
    public override void InitPropertyDataSource(int id)
    {
        switch (id)
        {
            case 1:
                var widthRes = SharedPropertyProvider.GetValidValues(id);
                var widthVals = widthRes.Item1.ToArray();
                WidthDataSource = widthVals;
                WidthRange = widthRes.Item2;
                break;
            case 2:
                var heightRes = SharedPropertyProvider.GetValidValues(id);
                var heightVals = heightRes.Item1.ToArray();
                HeightDataSource = heightVals;
                HeightRange = heightRes.Item2;
                break;
            case 3:
                var lengthRes = SharedPropertyProvider.GetValidValues(id);
                var lengthVals = lengthRes.Item1.ToArray();
                LengthDataSource = lengthVals;
                LengthRange = lengthRes.Item2;
                break;
        }
    }

    /// <summary>
    /// Only changes to the splitted keys trigger a reload. Other filter properties are ignored
    /// here.
    /// </summary>
    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        RangeFactory rangeFactory = new ();
        switch (e.PropertyName)
        {
            case nameof(SilencerFilter.HeightSplittedKey):
                SetValidHeightValues();
                break;
            case nameof(SilencerFilter.WidthSplittedKey):
                SetValidWidthValues();
                break;
        }
    }

    /// <summary>
    /// Reloads the width list and range from the provider, which also updates the filter's MinWidth
    /// and MaxWidth.
    /// </summary>
    private void SetValidWidthValues()
    {
        var widthRes = SharedPropertyProvider.GetValidValues(1);
        var widthVals = widthRes.Item1.ToArray();
        WidthDataSource = widthVals;
        WidthRange = widthRes.Item2;
    }

    /// <summary>
    /// Reloads the height list and range from the provider, which also updates the filter's
    /// MinHeight and MaxHeight.
    /// </summary>
    private void SetValidHeightValues()
    {
        var heightRes = SharedPropertyProvider.GetValidValues(2);
        var heightVals = heightRes.Item1.ToArray();
        HeightDataSource = heightVals;
        HeightRange = heightRes.Item2;
    }

    private IValue[] widthDataSource;
    public IValue[] WidthDataSource
    {
        get { return widthDataSource; }
        set
        {
            // Skips the change notification when both arrays are null, or when the new list holds
            // the same items in the same order as the current one.
            if ((widthDataSource == null && value == null) ||
                widthDataSource is not null &&
                widthDataSource?.SequenceEqual(value) == true)
                return;
            widthDataSource = value;
            OnPropertyChanged(nameof(WidthDataSource));
        }
    }

    private IRange widthRange;
    public IRange WidthRange
    {
        get { return widthRange; }
        set
        {
            // Uses object.Equals, so an equal range neither rewrites the filter bounds nor raises
            // a notification.
            if (Equals(value, widthRange)) return;
            widthRange = value;
            // A null range is stored and announced, but the filter keeps its previous MinWidth and
            // MaxWidth.
            if (widthRange != null)
            {
                SilencerFilter.MinWidth = widthRange.MinValue;
                SilencerFilter.MaxWidth = widthRange.MaxValue;
            }

            OnPropertyChanged(nameof(WidthRange));
        }
    }

    private IValue[] heightDataSource;

    public IValue[] HeightDataSource
    {
        get { return heightDataSource; }
        set
        {
            if ((heightDataSource == null && value == null) ||
                heightDataSource is not null &&
                heightDataSource?.SequenceEqual(value) == true)
                return;
            heightDataSource = value;
            OnPropertyChanged(nameof(HeightDataSource));
        }
    }

    private IRange heightRange;

    public IRange HeightRange
    {
        get { return heightRange; }
        set
        {
            if (Equals(value, heightRange)) return;
            heightRange = value;

            // A null range leaves the filter's previous height bounds in place.
            if (heightRange != null)
            {
                SilencerFilter.MinHeight = heightRange.MinValue;
                SilencerFilter.MaxHeight = heightRange.MaxValue;
            }

            OnPropertyChanged(nameof(HeightRange));
        }
    }

    private IValue[] lengthDataSource;
    public IValue[] LengthDataSource
    {
        get { return lengthDataSource; }
        set
        {
            if ((lengthDataSource == null && value == null) ||
                lengthDataSource is not null &&
                lengthDataSource?.SequenceEqual(value) == true)
                return;
            lengthDataSource = value;
            OnPropertyChanged(nameof(LengthDataSource));
        }
    }

    private IRange lengthRange;
    public IRange LengthRange
    {
        get { return lengthRange; }
        set
        {
            if (Equals(value, lengthRange)) return;
            lengthRange = value;
            // A null range leaves the filter's previous length bounds in place.
            if (lengthRange != null)
            {
                SilencerFilter.MinLength = lengthRange.MinValue;
                SilencerFilter.MaxLength = lengthRange.MaxValue;
            }

            OnPropertyChanged(nameof(LengthRange));
        }
    }

    /// <summary>
    /// Length can only be compared as equal or not equal, and each read returns a new array.
    /// </summary>
    public static ComparisonOperator[] LengthComparisonOperators =>
                                new[] { ComparisonOperator.NotEqual, ComparisonOperator.Equal };
}
