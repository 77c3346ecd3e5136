/*
 * Keeps the value typed into a DevExpress PopupCalcEdit snapped to the allowed range, value list
 * and comparison operator that its data context exposes. On attach it switches the editor to
 * delayed posting and hooks three sources: the editor's EditValueChanging, the data context's
 * change notifications, and the operator combo of an enclosing ValueWithUnitView. Each of these
 * leads to RoundEditValue, which converts the value from the current unit to the default unit,
 * rounds it through RangeAndListDecimalRounding, converts it back and writes it to the editor. The
 * data context is read by reflection, using property names taken from ValueWithUnitView. Its
 * handlers are moved when the data context changes and removed in OnDetaching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Mvvm.UI.Interactivity;
using WiParts.Contracts;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
namespace Dorvolia.Wpf.Dimensioning.Controls;

/// <summary>
/// Its settings are dependency properties so they can be bound in XAML on the attached editor.
/// </summary>
public class ValueWithUnitRoundingBehavior : Behavior<PopupCalcEdit>
{
    public static readonly DependencyProperty TargetControlProperty =
        DependencyProperty.Register(nameof(TargetControl), typeof(DependencyObject), typeof(ValueWithUnitRoundingBehavior), new UIPropertyMetadata());

    /// <summary>
    /// With the default of false, zero is replaced: a zero that is entered clears the editor, and a
    /// zero produced by rounding becomes NullReplaceValue.
    /// </summary>
    public static readonly DependencyProperty AllowZeroInputProperty =
        DependencyProperty.Register(nameof(AllowZeroInput), typeof(bool), typeof(ValueWithUnitRoundingBehavior), new PropertyMetadata(false));

    public static readonly DependencyProperty AllowNullInputProperty =
        DependencyProperty.Register(nameof(AllowNullInput), typeof(bool), typeof(ValueWithUnitRoundingBehavior), new PropertyMetadata(true));

    /// <summary>
    /// Substituted when the editor value is null or rounding yields null; when both the value and
    /// this are null, rounding is skipped.
    /// </summary>
    public static readonly DependencyProperty NullReplaceValueProperty =
        DependencyProperty.Register(nameof(NullReplaceValue), typeof(decimal?), typeof(ValueWithUnitRoundingBehavior), new PropertyMetadata(null, null));

    /// <summary>
    /// When true, the upper bound of the range read from the data context is raised to
    /// decimal.MaxValue before rounding.
    /// </summary>
    public static readonly DependencyProperty IgnoreRangeProperty =
        DependencyProperty.Register(nameof(IgnoreRange), typeof(bool), typeof(ValueWithUnitRoundingBehavior), new PropertyMetadata(false));

    /// <summary>
    /// These names are used both to find same-named properties on the data context by reflection
    /// and to filter its change notifications.
    /// </summary>
    private const string ValueRangePropertyName = nameof(ValueWithUnitView.ValueRange);
    private const string ValueListPropertyName = nameof(ValueWithUnitView.ValueList);
    private const string OperatorPropertyName = nameof(ValueWithUnitView.Operator);
    private const string CurrentUnitPropertyName = nameof(ValueWithUnitView.CurrentUnit);
    private const string DefaultUnitPropertyName = nameof(ValueWithUnitView.DefaultUnit);
    private const string UnitConverterPropertyName = nameof(ValueWithUnitView.UnitConverter);

    public DependencyObject TargetControl
    {
        get { return (DependencyObject)GetValue(TargetControlProperty); }
        set { SetValue(TargetControlProperty, value); }
    }

    public bool AllowZeroInput
    {
        get { return (bool)GetValue(AllowZeroInputProperty); }
        set { SetValue(AllowZeroInputProperty, value); }
    }

    public bool AllowNullInput
    {
        get { return (bool)GetValue(AllowNullInputProperty); }
        set { SetValue(AllowNullInputProperty, value); }
    }

    public decimal? NullReplaceValue
    {
        get { return (decimal?)GetValue(NullReplaceValueProperty); }
        set { SetValue(NullReplaceValueProperty, value); }
    }

    public bool IgnoreRange
    {
        get { return (bool)GetValue(IgnoreRangeProperty); }
        set { SetValue(IgnoreRangeProperty, value); }
    }

    private PopupCalcEdit CalcEdit => AssociatedObject;

    protected override void OnAttached()
    {
        base.OnAttached();
        // Delayed posting, with a 500 ms delay unless one is already set, lets the user finish
        // typing before the value is posted and rounded.
        CalcEdit.EditValuePostMode = DevExpress.Xpf.Editors.PostMode.Delayed;
        if (CalcEdit.EditValuePostDelay == 0)
        {
            CalcEdit.EditValuePostDelay = 500;
        }
        CalcEdit.EditValueChanging += CalcEditOnEditValueChanging;
        CalcEdit.DataContextChanged += CalcEditOnDataContextChanged;
        // Both notification styles are hooked because the data context may raise either kind.
        if (CalcEdit.DataContext is INotifyPropertyChanged dataContext)
        {
            dataContext.PropertyChanged += DataContextOnPropertyChanged;
        }
        if (CalcEdit.DataContext is DevExpress.Mvvm.Native.INotifyDependencyPropertyChanged notifyDependencyPropertyChanged)
        {
            notifyDependencyPropertyChanged.DependencyPropertyChanged += DataContextOnDependencyPropertyChanged;
        }
        // Changing the operator in an enclosing ValueWithUnitView re-rounds the current value;
        // outside such a view this hook is skipped.
        var valueWithUnitView = FindValueWithUnitParent();
        if (valueWithUnitView != null)
        {
            valueWithUnitView.CboOperator.EditValueChanged += OperatorChanged;
        }
    }

    /// <summary>
    /// Walks up the logical Parent chain until it finds a ValueWithUnitView, and returns null if it
    /// reaches the top of the tree first.
    /// </summary>
    private ValueWithUnitView FindValueWithUnitParent()
    {
        FrameworkElement parent = AssociatedObject;
        while (parent != null && parent is not ValueWithUnitView)
        {
            parent = parent.Parent as FrameworkElement;
        }
        return parent as ValueWithUnitView;
    }

    /// <summary>
    /// Mirrors OnAttached, removing each handler it added from the current data context, the editor
    /// and the enclosing view.
    /// </summary>
    protected override void OnDetaching()
    {
        base.OnDetaching();
        if (CalcEdit.DataContext is INotifyPropertyChanged dataContext)
        {
            dataContext.PropertyChanged -= DataContextOnPropertyChanged;
        }
        if (CalcEdit.DataContext is DevExpress.Mvvm.Native.INotifyDependencyPropertyChanged notifyDependencyPropertyChanged)
        {
            notifyDependencyPropertyChanged.DependencyPropertyChanged -= DataContextOnDependencyPropertyChanged;
        }
        CalcEdit.DataContextChanged -= CalcEditOnDataContextChanged;
        CalcEdit.EditValueChanging -= CalcEditOnEditValueChanging;
        var valueWithUnitView = FindValueWithUnitParent();
        if (valueWithUnitView != null)
        {
            valueWithUnitView.CboOperator.EditValueChanged -= OperatorChanged;
        }
    }

    /// <summary>
    /// Moves both subscriptions from the old data context to the new one, so the old object no
    /// longer triggers rounding.
    /// </summary>
    private void CalcEditOnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue is INotifyPropertyChanged oldDataContext)
        {
            oldDataContext.PropertyChanged -= DataContextOnPropertyChanged;
        }
        if (e.OldValue is DevExpress.Mvvm.Native.INotifyDependencyPropertyChanged oldNotifyDependencyPropertyChanged)
        {
            oldNotifyDependencyPropertyChanged.DependencyPropertyChanged -= DataContextOnDependencyPropertyChanged;
        }
        if (e.NewValue is INotifyPropertyChanged newDataContext)
        {
            newDataContext.PropertyChanged += DataContextOnPropertyChanged;
        }
        if (e.NewValue is DevExpress.Mvvm.Native.INotifyDependencyPropertyChanged newNotifyDependencyPropertyChanged)
        {
            newNotifyDependencyPropertyChanged.DependencyPropertyChanged += DataContextOnDependencyPropertyChanged;
        }
    }

    private void DataContextOnDependencyPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Only a change to the range, the list or the operator re-rounds the current EditValue
        // against the new constraints.
        var propertyName = e.Property.Name;
        if (propertyName == ValueRangePropertyName
            || propertyName == ValueListPropertyName
            || propertyName == OperatorPropertyName)
        {
            RoundEditValue(CalcEdit.EditValue);
        }
    }

    private void DataContextOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        var propertyName = e.PropertyName;
        if (propertyName == ValueRangePropertyName
            || propertyName == ValueListPropertyName
            || propertyName == OperatorPropertyName)
        {
            RoundEditValue(CalcEdit.EditValue);
        }
    }

    private void OperatorChanged(object sender, EditValueChangedEventArgs e)
    {
        RoundEditValue(CalcEdit.EditValue);
    }

    private void CalcEditOnEditValueChanging(object sender, EditValueChangingEventArgs e)
    {
        // Rounds the incoming value and writes the result to EditValue rather than into the event
        // args.
        RoundEditValue(e.NewValue);
    }

    private void RoundEditValue(object value)
    {
        // With nothing to round and nothing to substitute, the editor is left as it is.
        if ((value == null) && (NullReplaceValue == null))
        {
            return;
        }
        // Accepts a decimal or an int, and a null value falls back to NullReplaceValue; for
        // example, int 5 becomes 5m, and null with NullReplaceValue 10 becomes 10m.
        var editValue = value as decimal? ?? (decimal)(value as int? ?? NullReplaceValue.Value);
        // Zero bypasses unit conversion and rounding: it is kept when AllowZeroInput is true, and
        // otherwise the editor is cleared.
        if (editValue == 0)
        {
            if (!AllowZeroInput)
            {
                CalcEdit.EditValue = null;
            }
            return;
        }
        var defaultUnit = (Unit)GetDataContextPropertyValue(DefaultUnitPropertyName);
        var unit = (Unit)GetDataContextPropertyValue(CurrentUnitPropertyName);
        // A current unit of Undefined is treated as the default unit, so no conversion happens in
        // either direction.
        if (unit == Unit.Undefined)
        {
            unit = defaultUnit;
        }
        // Rounding works in the default unit, so the value is converted into it here and the
        // rounded result is converted back into the current unit further down.
        var unitConverter = (IUniversalUnitConverter)GetDataContextPropertyValue(UnitConverterPropertyName);
        if (unit != defaultUnit)
        {
            editValue = unitConverter.Convert(editValue, unit, defaultUnit);
        }
        var range = GetRange();
        if (IgnoreRange && range != null)
        {
            range.MaxValue = decimal.MaxValue;
        }
        // The rounder receives the operator, range, list and converted value; a null result is
        // shown as NullReplaceValue.
        var editValueRounded = RangeAndListDecimalRounding.Singleton.Round(GetComparisonOperator(),
                                                                            GetRange(),
                                                                            GetValues(),
                                                                            editValue);
        if (editValueRounded == null)
        {
            CalcEdit.EditValue = NullReplaceValue;
        }
        else
        {
            if ((unit != defaultUnit) && (editValueRounded != null))
            {
                editValueRounded = unitConverter.Convert(editValueRounded.Value, defaultUnit, unit);
            }
            // A rounded result of exactly zero counts as empty when zero is not allowed, so
            // NullReplaceValue is shown instead.
            CalcEdit.EditValue = editValueRounded == default(decimal) && !AllowZeroInput
                                     ? NullReplaceValue
                                     : editValueRounded.Value;
        }
    }

    /// <summary>
    /// Copies the data context's value list into an array, or returns null when the property is
    /// missing or is not an IEnumerable&lt;IValue&gt;.
    /// </summary>
    private IValue[] GetValues()
    {
        if (!(GetDataContextPropertyValue(ValueListPropertyName) is IEnumerable<IValue> valueList))
        {
            return null;
        }
        return valueList.ToArray();
    }

    /// <summary>
    /// Returns null when the data context has no such property or its value is of another type.
    /// </summary>
    private IRangeWithStepsFloatingPoint GetRange()
    {
        return GetDataContextPropertyValue(ValueRangePropertyName) as IRangeWithStepsFloatingPoint;
    }

    private ComparisonOperator GetComparisonOperator()
    {
        return (ComparisonOperator)GetDataContextPropertyValue(OperatorPropertyName);
    }

    /// <summary>
    /// Looks up a public instance property by name on the data context's runtime type, returning
    /// null when there is none.
    /// </summary>
    private PropertyInfo GetDataContextProperty(string propertyName)
    {
        return CalcEdit.DataContext.GetType().GetProperty(propertyName);
    }

    private object GetDataContextPropertyValue(string propertyName)
    {
        // The null-conditional call makes a missing property read as null instead of throwing.
        return GetDataContextProperty(propertyName)?.GetValue(CalcEdit.DataContext);
    }
}
