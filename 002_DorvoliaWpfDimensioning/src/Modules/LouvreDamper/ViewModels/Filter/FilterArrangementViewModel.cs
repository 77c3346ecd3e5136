/*
 * Works out how many louvre damper units fit side by side and stacked in a wall opening, and what
 * size each unit then gets. InitPropertyDataSource loads the valid single-unit widths and heights
 * from the shared property provider and then derives the column and row count ranges. The smallest
 * count in each range is written into the arrangement preset, and the resulting single-unit size
 * is written back into the filter's Width or Height. Changing the opening size, the wall frame or
 * the window frame position reruns that chain. Filter Width, Height or Length changes are copied
 * onto every product instance before dependent properties are reinitialised, and the
 * isSizeChanging flag stops the chain from re-entering itself while a computed size is being
 * written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Helper;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;

public class FilterArrangementViewModel : BaseFilterViewModel, IFilterPartViewModel<LouvreDamperInstance>
{
    #region static objects

    /// <summary>
    /// Comparison choices offered for the length value; a new array is built on every access.
    /// </summary>
    public static ComparisonOperator[] LengthComparisonOperators => [ComparisonOperator.Equal,
        ComparisonOperator.LessThanOrEqual];

    #endregion

    #region private fields

    /// <summary>
    /// Opening sizes entered by the user; zero or less counts as no opening, so count ranges fall
    /// back to WidthRange and HeightRange and single sizes become null.
    /// </summary>
    private int wallOpeningWidth;
    private int wallOpeningHeight;
    private IValue[] widthDataSource;
    /// <summary>
    /// Size range of one unit as returned by the provider; null fixes that dimension's count range
    /// at 1 to 1.
    /// </summary>
    private IRange? singleWidthRange;
    private IRange? singleHeightRange;
    /// <summary>
    /// Range for the whole opening: its minimum comes from the single-unit range or the first valid
    /// value, and its maximum is fixed at 10000.
    /// </summary>
    private RangeWithStepsFloatingPoint widthRange;
    private IValue[] heightDataSource;
    private RangeWithStepsFloatingPoint heightRange;
    private RangeWithStepsFloatingPoint columnsRange;
    private RangeWithStepsFloatingPoint rowsRange;
    private bool wallFrame;
    private WindowFramePosition windowFramePosition;
    private EnumValueInfo[] windowFramePositionDataSource;

    #endregion

    #region constructor

    public FilterArrangementViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
    {
        // Claims no filter properties of its own; its results reach the filter by writing Width
        // and Height directly.
        ResponsibleForProperties = [];
        FilterPropertyValueRestrictions = new Dictionary<int, Func<LouvreDamperInstance, IValue, bool>>();
    }

    protected override void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
    /// Copies the chosen width onto every product instance, with null becoming 0, then lets the
    /// provider refresh the properties that depend on width.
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

    protected override void FilterEnvironment_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // A new arrangement preset can change the column or row count, so both single sizes are
        // recomputed.
        if (e.PropertyName == nameof(EnvironmentInfoLouvreDamper.ArrangementPreset))
        {
            CalculateSingleWidth();
            CalculateSingleHeight();
        }
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (LouvreDamperFilter is null)
            return;
        // Both recognised ids leave the filter unchanged, so apart from the null check this has no
        // effect.
        switch (idProperty)
        {
            case LouvreDamperProperties.DefaultId:
                break;
            case LouvreDamperProperties.WidthId:
                break;
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
        // DefaultId loads nothing; every other id reloads width and height together, because the
        // count ranges need both.
        if (idProperty == LouvreDamperProperties.DefaultId)
            return;

        (var widthValues, singleWidthRange) = SharedPropertyProvider.GetValidValues(LouvreDamperProperties.WidthId);
        WidthDataSource = widthValues.ToArray();
        // Example: a single-unit range of 300 to 600 gives a WidthRange of 300 to 10000; with no
        // single range, the first valid width becomes the minimum, or 0 if the list is empty.
        WidthRange = new(){ MinValue = singleWidthRange?.MinValue ?? (int)(WidthDataSource.FirstOrDefault()?.UntypedValue ?? 0), MaxValue = 10000, Step = 1 };

        (var heightValues, singleHeightRange) = SharedPropertyProvider.GetValidValues(LouvreDamperProperties.HeightId);
        HeightDataSource = heightValues.ToArray();
        HeightRange = new(){ MinValue = singleHeightRange?.MinValue ?? (int)(HeightDataSource.FirstOrDefault()?.UntypedValue ?? 0), MaxValue = 10000, Step = 1 };

        CalculateColumnsRange();
        CalculateRowsRange();
        // Runs last because it also rebuilds the window frame choices and recomputes both count
        // ranges with the newly loaded ranges.
        OnWallFrameChanged();
    }

    /// <summary>
    /// Removes the frame allowance from an opening size: 17 with a wall frame, otherwise 85 when
    /// the window frame sits outside the wing. A wall frame also forces NoFrame, so the two
    /// allowances never add up.
    /// </summary>
    private int SubtractFrameOffsets(int width)
    {
        if (WallFrame)
            width -= 17;
        else if (WindowFramePosition == WindowFramePosition.OutsideWingOuterHat)
            width -= 85;

        return width;
    }

    private void CalculateColumnsRange()
    {
        // Returns early while isSizeChanging is set, so a recalculation reached while a single
        // size is being written leaves the ranges and preset as they are.
        if (isSizeChanging)
            return;
        ColumnsRange = CalculateCountRange(WallOpeningWidth, singleWidthRange, WidthRange);
        // The preset takes the lowest column count in the range, and CalculateSingleWidth then
        // sizes each column from that count.
        LouvreDamperFilter.EnvironmentInfo.ArrangementPreset.Columns = (int)ColumnsRange.MinValue;
        CalculateSingleWidth();
    }

    private void CalculateRowsRange()
    {
        if (isSizeChanging)
            return;
        RowsRange = CalculateCountRange(WallOpeningHeight, singleHeightRange, HeightRange);
        LouvreDamperFilter.EnvironmentInfo.ArrangementPreset.Rows = (int)RowsRange.MinValue;
        CalculateSingleHeight();
    }

    private RangeWithStepsFloatingPoint CalculateCountRange(int width, IRange? rangeSingle, RangeWithStepsFloatingPoint rangeOverall)
    {
        // maxCount comes from the largest single size and so holds the fewest units; minCount
        // comes from the smallest single size and holds the most.
        int maxCount, minCount;
        if (width > 0)
        {
            width = SubtractFrameOffsets(width);
            // Example: opening 2000, no frame, single range 300 to 600. maxCount = 1400 / 685 =
            // 2.04, rounded up to 3, plus 1 gives 4. minCount = 1700 / 385 = 4.41, truncated to 4,
            // plus 1 gives 5. The range is 4 to 5.
            maxCount = rangeSingle is not null ? CalculateCount(width, rangeSingle.MaxValue, true) : 1;
            minCount = rangeSingle is not null ? CalculateCount(width, rangeSingle.MinValue) : 1;
        }
        else
        {
            // Without an opening, the fewest units come from the smallest overall size and the
            // most from the largest, each after the frame allowance is removed.
            int wMin = SubtractFrameOffsets((int)rangeOverall.MinValue);
            int wMax = SubtractFrameOffsets((int)rangeOverall.MaxValue);
            maxCount = rangeSingle is not null ? CalculateCount(wMin, rangeSingle.MaxValue, true) : 1;
            minCount = rangeSingle is not null ? CalculateCount(wMax, rangeSingle.MinValue) : 1;
        }

        // The result is clamped to at least 1 and at most 10 units.
        return new RangeWithStepsFloatingPoint { Step = 1, MinValue = Math.Max(1, maxCount), MaxValue = Math.Min(10, minCount) };
    }

    /// <summary>
    /// Divides the space left after the first unit by one unit plus an 85 gap between units. For
    /// example, w 1000 and wSingle 300 give 700 / 385 = 1.82, which truncates to 1. Adding the
    /// first unit then returns 2. Rounded up, the fewest units no wider than wSingle: 3.
    /// </summary>
    private int CalculateCount(double w, double wSingle, bool roundUp = false)
    {
        double count = ((double)w - wSingle) / (wSingle + 85);
        // A zero or negative quotient, when w is no larger than wSingle, is not rounded; the int
        // cast truncates toward zero, so for example -0.5 still yields 1 unit.
        if (count > 0)
            count = roundUp ? Math.Ceiling(count) : Math.Truncate(count);
        return (int)count + 1;
    }
    
    #endregion

    #region commands and their functions

    //@CG_BEGIN_COMMAND_SECTION@

    //@CG_END_COMMAND_SECTION@

    #endregion

    #region properties

    public int WallOpeningWidth
    {
        get => wallOpeningWidth;
        set
        {
            if (value == wallOpeningWidth)
                return;
            wallOpeningWidth = value;
            // The column range and preset are recomputed before the notification, so listeners
            // already see the updated values.
            OnFreeWallOpeningWidthChanged();
            OnPropertyChanged(nameof(WallOpeningWidth));
        }
    }

    private void OnFreeWallOpeningWidthChanged()
    {
        CalculateColumnsRange();
    }

    public int WallOpeningHeight
    {
        get => wallOpeningHeight;
        set
        {
            if (value == wallOpeningHeight)
                return;
            wallOpeningHeight = value;
            OnFreeWallOpeningHeightChanged();
            OnPropertyChanged(nameof(WallOpeningHeight));
        }
    }

    private void OnFreeWallOpeningHeightChanged()
    {
        CalculateRowsRange();
    }

    public IValue[] WidthDataSource
    {
        get => widthDataSource;
        set
        {
            // With no current list, only a null value counts as unchanged; otherwise the items are
            // compared in order.
            if (widthDataSource?.SequenceEqual(value) ?? value is null)
                return;
            widthDataSource = value;
            OnPropertyChanged(nameof(WidthDataSource));
        }
    }

    public RangeWithStepsFloatingPoint WidthRange
    {
        get => widthRange;
        set
        {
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

    public RangeWithStepsFloatingPoint HeightRange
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

    public RangeWithStepsFloatingPoint ColumnsRange
    {
        get => columnsRange;
        set
        {
            if (Equals(value, columnsRange))
                return;
            columnsRange = value;
            OnPropertyChanged(nameof(ColumnsRange));
        }
    }

    public RangeWithStepsFloatingPoint RowsRange
    {
        get => rowsRange;
        set
        {
            if (Equals(value, rowsRange))
                return;
            rowsRange = value;
            OnPropertyChanged(nameof(RowsRange));
        }
    }

    public bool WallFrame
    {
        get => wallFrame;
        set
        {
            if (value == wallFrame)
                return;
            wallFrame = value;
            OnWallFrameChanged();
            OnPropertyChanged(nameof(WallFrame));
        }
    }

    private void OnWallFrameChanged()
    {
        // A wall frame allows only NoFrame and forces the position to it; without a wall frame,
        // the outside position is offered as well.
        Enum[] positions = 
            WallFrame ? [WindowFramePosition.NoFrame] : [WindowFramePosition.NoFrame, WindowFramePosition.OutsideWingOuterHat];
        WindowFramePositionDataSource = EnumDataSourceHelper.GetEnumSource(positions).ToArray();
        if (WallFrame)
            WindowFramePosition = WindowFramePosition.NoFrame;
        // The counts are recomputed because SubtractFrameOffsets depends on both WallFrame and
        // WindowFramePosition.
        CalculateColumnsRange();
        CalculateRowsRange();
    }

    public WindowFramePosition WindowFramePosition
    {
        get => windowFramePosition;
        set
        {
            if (value == windowFramePosition)
                return;
            windowFramePosition = value;
            OnWindowFramePositionChanged();
            OnPropertyChanged(nameof(WindowFramePosition));
        }
    }

    private void OnWindowFramePositionChanged()
    {
        CalculateColumnsRange();
        CalculateRowsRange();
    }

    public EnumValueInfo[] WindowFramePositionDataSource
    {
        get => windowFramePositionDataSource;
        set
        {
            // Equals on arrays compares references, so each newly built array from
            // OnWallFrameChanged raises the notification.
            if (Equals(value, windowFramePositionDataSource))
                return;
            windowFramePositionDataSource = value;
            OnPropertyChanged(nameof(WindowFramePositionDataSource));
        }
    }

    /// <summary>
    /// Set by CalculateSingleWidth and CalculateSingleHeight around their writes to the filter;
    /// while it is true, those methods and the count range calculations return at once.
    /// </summary>
    private bool isSizeChanging;

    private void CalculateSingleWidth()
    {
        // Skipped while the provider is applying a filter, when splitting is off, or during
        // another size write; the filter's Width is then left as it is.
        if (SharedPropertyProvider.IsSettingFilter || !LouvreDamperFilter.AllowSplitting || isSizeChanging)
            return;

        isSizeChanging = true;
        // Width is switched to an exact match with the computed single size.
        LouvreDamperFilter.WidthComparisonOperator = ComparisonOperator.Equal;
        LouvreDamperFilter.Width = CalculateSingleSize(LouvreDamperFilter.EnvironmentInfo.ArrangementPreset.Columns, WallOpeningWidth);
        isSizeChanging = false;
    }

    private void CalculateSingleHeight()
    {
        if (SharedPropertyProvider.IsSettingFilter || !LouvreDamperFilter.AllowSplitting || isSizeChanging)
            return;

        isSizeChanging = true;
        LouvreDamperFilter.HeightComparisonOperator = ComparisonOperator.Equal;
        LouvreDamperFilter.Height = CalculateSingleSize(LouvreDamperFilter.EnvironmentInfo.ArrangementPreset.Rows, WallOpeningHeight);
        isSizeChanging = false;
    }

    /// <summary>
    /// Example: opening 2000, no frame, 4 columns: (2000 - 3 * 85) / 4 = 1745 / 4 = 436 by integer
    /// division. A count or opening below 1 gives null, which clears the filter size.
    /// </summary>
    private int? CalculateSingleSize(int count, int openWidth)
    {
        if (count < 1 || openWidth < 1)
            return null;
        return (SubtractFrameOffsets(openWidth) - (count - 1) * 85) / count;
    }

    #endregion
}
