/*
 * A numeric editor paired with a unit selector and an optional comparison-operator selector, where
 * the number is kept in two forms. EditValueInDefaultUnits is the bindable value in DefaultUnit,
 * and EditValueInCurrentUnits is the value shown and typed in the selected unit. Changing either
 * form, or the unit, converts through UnitConverter and writes the other form back, with a
 * re-entry flag to stop the round trip from looping. The selected unit also picks the editor's
 * mask and display format. The calculator popup switches to DefaultUnit while open and can offer a
 * value list, with popups cancelled when there is nothing to choose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Internal;
using WiParts.Contracts;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Wpf.WiSel.Base;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Exceptions;
using Dorvolia.Wpf.WiSel.Base.Helper;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Controls;

/// <summary>
/// Interaction logic for ValueWithUnitView.xaml
/// </summary>
public partial class ValueWithUnitView : UserControl, INotifyDependencyPropertyChanged, INotifyPropertyChanged
{
	public ValueWithUnitView()
	{
		InitializeComponent();
		// At construction CurrentUnit still holds its registered default, so this applies the
		// dictionary entry for that unit or DefaultValueFormat.
		SetValueFormat(CurrentUnit);
	}

	#region Dependency Properties

	#region Caption

	public string Caption
	{
		get => (string)GetValue(CaptionProperty);
		set => SetValue(CaptionProperty, value);
	}

	public static readonly DependencyProperty CaptionProperty =
		DependencyProperty.Register(nameof(Caption),
			typeof(string),
			typeof(ValueWithUnitView));

	#endregion

	#region DataFormatDictionary

	public Dictionary<Unit, DataFormatInfo> DataFormatDictionary
	{
		get => (Dictionary<Unit, DataFormatInfo>)GetValue(DataFormatDictionaryProperty);
		set => SetValue(DataFormatDictionaryProperty, value);
	}

	public static readonly DependencyProperty DataFormatDictionaryProperty =
		DependencyProperty.Register(nameof(DataFormatDictionary),
			typeof(Dictionary<Unit, DataFormatInfo>),
			typeof(ValueWithUnitView),
			new PropertyMetadata(null, OnDataFormatDictionaryChanged));

	#endregion

	#region ComparisonOperatorList

	public IEnumerable<ComparisonOperator> ComparisonOperatorList
	{
		get => (IEnumerable<ComparisonOperator>)GetValue(ComparisonOperatorListProperty);
		set => SetValue(ComparisonOperatorListProperty, value);
	}

	public static readonly DependencyProperty ComparisonOperatorListProperty =
		DependencyProperty.Register(nameof(ComparisonOperatorList),
			typeof(IEnumerable<ComparisonOperator>),
			typeof(ValueWithUnitView));

	#endregion

	#region ShowComparison

	public bool ShowComparison
	{
		get => (bool)GetValue(ShowComparisonProperty);
		set => SetValue(ShowComparisonProperty, value);
	}

	public static readonly DependencyProperty ShowComparisonProperty =
		DependencyProperty.Register(nameof(ShowComparison),
			typeof(bool), typeof(ValueWithUnitView),
			new PropertyMetadata(false));

	#endregion

	#region UnitList

	public Unit[] UnitList
	{
		// Copies to a new array on each read; a null value reads as null, so the null checks on
		// UnitList apply.
		get => ((IEnumerable<Unit>)GetValue(UnitListProperty))?.ToArray();
		set => SetValue(UnitListProperty, value);
	}

	public static readonly DependencyProperty UnitListProperty =
		DependencyProperty.Register(nameof(UnitList),
			typeof(IEnumerable<Unit>),
			typeof(ValueWithUnitView),
			new PropertyMetadata(Array.Empty<Unit>(), OnUnitListChanged));

	/// <summary>
	/// A null or empty unit list is replaced by a one-item list holding DefaultUnit, so the unit
	/// combo always has at least one entry. The units are turned into EnumValueInfo items for the
	/// combo in the enum's default member order.
	/// </summary>
	private static void OnUnitListChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		var unitEnumerable = e.NewValue is not IEnumerable<Unit> listSource || !listSource.Any()
			? new[] { self.DefaultUnit }
			: listSource;
		self.InternalUnitList = EnumDataSourceHelper.GetEnumSource(unitEnumerable.Cast<Enum>(), sortMode: DevExpress.Mvvm.EnumMembersSortMode.Default);
	}

	#endregion

	#region InternalUnitList

	/// <summary>
	/// Backing store for the unit combo's items, filled only by OnUnitListChanged.
	/// </summary>
	private IEnumerable<EnumValueInfo> internalUnitList;
	public IEnumerable<EnumValueInfo> InternalUnitList
	{
		get => internalUnitList;
		set
		{
			if (Equals(value, internalUnitList)) return;
			internalUnitList = value;
			OnPropertyChanged(nameof(InternalUnitList));
		}
	}

	#endregion

	#region UnitConverter

	public IUniversalUnitConverter UnitConverter
	{
		get => (IUniversalUnitConverter)GetValue(UnitConverterProperty);
		set => SetValue(UnitConverterProperty, value);
	}

	public static readonly DependencyProperty UnitConverterProperty =
		DependencyProperty.Register(nameof(UnitConverter),
			typeof(IUniversalUnitConverter),
			typeof(ValueWithUnitView));

	#endregion

	#region Operator

	public ComparisonOperator Operator
	{
		get => (ComparisonOperator)GetValue(OperatorProperty);
		set => SetValue(OperatorProperty, value);
	}

	public static readonly DependencyProperty OperatorProperty =
		DependencyProperty.Register(nameof(Operator),
			typeof(ComparisonOperator),
			typeof(ValueWithUnitView),
			new FrameworkPropertyMetadata(
				ComparisonOperator.Equal,
				FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
				OnOperatorChanged));

	/// <summary>
	/// If no operator list is bound, the list becomes just the new operator, so the operator combo
	/// can still show it; its popup then stays closed because it has fewer than two entries.
	/// </summary>
	private static void OnOperatorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		if (self.ComparisonOperatorList == null || !self.ComparisonOperatorList.Any())
		{
			self.ComparisonOperatorList = new[] { (ComparisonOperator)e.NewValue };
		}
	}

	#endregion

	#region ValueList

	public IEnumerable<IValue> ValueList
	{
		get => (IEnumerable<IValue>)GetValue(ValueListProperty);
		set => SetValue(ValueListProperty, value);
	}

	public static readonly DependencyProperty ValueListProperty =
		DependencyProperty.Register(nameof(ValueList),
			typeof(IEnumerable<IValue>),
			typeof(ValueWithUnitView),
			new PropertyMetadata(null, OnValueListChanged));

	/// <summary>
	/// Computed rather than stored, so the ValueList and ValueRange callbacks raise PropertyChanged
	/// for it by hand.
	/// </summary>
	public bool ShowCalcDefaultButton => ValueRange != null || ValueList != null && ValueList.Any();

	private static void OnValueListChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		self.OnDependencyPropertyChanged(e);
		self.OnPropertyChanged(nameof(self.ShowCalcDefaultButton));
	}

	#endregion

	#region ValueRange

	/// <summary>
	/// WPF bindings and styles call SetValue directly, so the clamping below runs only when code
	/// assigns through this wrapper.
	/// </summary>
	public IRangeWithStepsFloatingPoint ValueRange
	{
		get => (IRangeWithStepsFloatingPoint)GetValue(ValueRangeProperty);
		set
		{
			SetValue(ValueRangeProperty, value);
			if (value == null) return;
			// Clamps the editor's value into the new range; for example, with a range of 10 to 50,
			// a value of 5 becomes 10 and a value of 80 becomes 50.
			if (calcValue.Value < value.MinValue)
			{
				calcValue.Value = value.MinValue;
			}
			if (calcValue.Value > value.MaxValue)
			{
				calcValue.Value = value.MaxValue;
			}
		}
	}

	public static readonly DependencyProperty ValueRangeProperty =
		DependencyProperty.Register(nameof(ValueRange), typeof(IRangeWithStepsFloatingPoint),
			typeof(ValueWithUnitView),
			new PropertyMetadata(null, OnValueRangeChanged));

	private static void OnValueRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		self.OnDependencyPropertyChanged(e);
		self.OnPropertyChanged(nameof(self.ShowCalcDefaultButton));
	}

	#region DataFormatDictionary

	/// <summary>
	/// A new default format may be the one now in use, so the format for the current unit is
	/// re-resolved.
	/// </summary>
	private static void OnDefaultValueFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		self.SetValueFormat(self.CurrentUnit);
	}

	private static void OnDataFormatDictionaryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		self.SetValueFormat(self.CurrentUnit);
	}

	#endregion

	/// <summary>
	/// A dictionary entry for the unit takes precedence over DefaultValueFormat. If neither exists,
	/// the editor keeps whatever format it already has.
	/// </summary>
	private void SetValueFormat(Unit formatUnit)
	{
		DataFormatInfo unitFormatInfo = null;
		if (DataFormatDictionary != null && DataFormatDictionary.ContainsKey(formatUnit))
		{
			unitFormatInfo = DataFormatDictionary[formatUnit];
		}
		else if (DefaultValueFormat != null)
		{
			unitFormatInfo = DefaultValueFormat;
		}
		
		if(unitFormatInfo == null) return;
		
		SetValueFormat(unitFormatInfo);
	}

	/// <summary>
	/// Copies every mask and display setting onto the editor, so switching units fully replaces the
	/// previous unit's format.
	/// </summary>
	private void SetValueFormat(DataFormatInfo unitFormatInfo)
	{
		unitFormatInfo ??= DefaultValueFormat;

		calcValue.DisplayFormatString = unitFormatInfo.DisplayFormatString;
		calcValue.Mask = unitFormatInfo.Mask;
		calcValue.Precision = unitFormatInfo.Precision;
		calcValue.MaskAutoComplete = unitFormatInfo.MaskAutoComplete;
		calcValue.MaskSaveLiteral = unitFormatInfo.MaskSaveLiteral;
		calcValue.MaskShowPlaceHolders = unitFormatInfo.MaskShowPlaceHolders;
		calcValue.MaskUseAsDisplayFormat = unitFormatInfo.MaskUseAsDisplayFormat;
	}

	#endregion

	#region MinValueString

	public string MinValueString
	{
		get => (string)GetValue(MinValueStringProperty);
		set => SetValue(MinValueStringProperty, value);
	}

	public static readonly DependencyProperty MinValueStringProperty =
		DependencyProperty.Register(nameof(MinValueString),
			typeof(string),
			typeof(ValueWithUnitView),
			new PropertyMetadata(null));

	#endregion

	#region MaxValueString

	public string MaxValueString
	{
		get => (string)GetValue(MaxValueStringProperty);
		set => SetValue(MaxValueStringProperty, value);
	}

	public static readonly DependencyProperty MaxValueStringProperty =
		DependencyProperty.Register(nameof(MaxValueString),
			typeof(string),
			typeof(ValueWithUnitView),
			new PropertyMetadata(null));

	#endregion

	#region LastManualChange

	public DateTime? LastManualChange
	{
		get => (DateTime?)GetValue(LastManualChangeProperty);
		set => SetValue(LastManualChangeProperty, value);
	}

	public static readonly DependencyProperty LastManualChangeProperty =
		DependencyProperty.Register(nameof(LastManualChange),
			typeof(DateTime?),
			typeof(ValueWithUnitView),
			new PropertyMetadata(null));

	#endregion

	#region DefaultValueFormat

	public DataFormatInfo DefaultValueFormat
	{
		get => (DataFormatInfo)GetValue(DefaultValueFormatProperty);
		set => SetValue(DefaultValueFormatProperty, value);
	}

	/// <summary>
	/// The DataFormatInfo in the metadata is one instance, shared as the default by every control
	/// that does not set its own.
	/// </summary>
	public static readonly DependencyProperty DefaultValueFormatProperty =
		DependencyProperty.Register(nameof(DefaultValueFormat),
			typeof(DataFormatInfo),
			typeof(ValueWithUnitView),
			new PropertyMetadata(new DataFormatInfo
			{
				Mask = "n3",
				MaskAutoComplete = MaskAutoCompleteType.Strong,
				Precision = 6,
				DisplayFormatString = "0.#",
			}, OnDefaultValueFormatChanged));

	#endregion

	#region FormulaCaption

	public FormulaCaption FormulaCaption
	{
		get => (FormulaCaption)GetValue(FormulaCaptionProperty);
		set => SetValue(FormulaCaptionProperty, value);
	}

	public static readonly DependencyProperty FormulaCaptionProperty =
		DependencyProperty.Register(nameof(FormulaCaption),
			typeof(FormulaCaption),
			typeof(ValueWithUnitView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

	#endregion

	#region IsReadOnly

	public bool IsReadOnly
	{
		get => (bool)GetValue(IsReadOnlyProperty);
		set => SetValue(IsReadOnlyProperty, value);
	}

	public static readonly DependencyProperty IsReadOnlyProperty =
		DependencyProperty.Register(nameof(IsReadOnly),
			typeof(bool),
			typeof(ValueWithUnitView));

	#endregion

	#region AllowZeroInput

	/// <summary>
	/// Erlaubt Eingabe von Null!
	/// </summary>
	public bool AllowZeroInput
	{
		get => (bool)GetValue(AllowZeroInputProperty);
		set => SetValue(AllowZeroInputProperty, value);
	}

	public static readonly DependencyProperty AllowZeroInputProperty = DependencyProperty.Register(nameof(AllowZeroInput), typeof(bool),
		typeof(ValueWithUnitView), new PropertyMetadata(false));

	#endregion

	#region NullReplaceValue

	public decimal? NullReplaceValue
	{
		get => (decimal?)GetValue(NullReplaceValueProperty);
		set => SetValue(NullReplaceValueProperty, value);
	}

	public static readonly DependencyProperty NullReplaceValueProperty =
		DependencyProperty.Register(nameof(NullReplaceValue), typeof(decimal?), typeof(ValueWithUnitView),
			new PropertyMetadata(null));

	#endregion

	#region ShowCaption

	public bool ShowCaption
	{
		get => (bool)GetValue(ShowCaptionProperty);
		set => SetValue(ShowCaptionProperty, value);
	}

	public static readonly DependencyProperty ShowCaptionProperty =
		DependencyProperty.Register(nameof(ShowCaption),
			typeof(bool),
			typeof(ValueWithUnitView),
			new PropertyMetadata(true));

	#endregion

	#region IgnoreRange

	public bool IgnoreRange
	{
		get => (bool)GetValue(IgnoreRangeProperty);
		set => SetValue(IgnoreRangeProperty, value);
	}

	public static readonly DependencyProperty IgnoreRangeProperty =
		DependencyProperty.Register(nameof(IgnoreRange),
			typeof(bool), typeof(ValueWithUnitView),
			new PropertyMetadata(false));

	#endregion

	#region DefaultUnit

	public Unit DefaultUnit
	{
		get => (Unit)GetValue(DefaultUnitProperty);
		set => SetValue(DefaultUnitProperty, value);
	}

	public static readonly DependencyProperty DefaultUnitProperty =
		DependencyProperty.Register(nameof(DefaultUnit),
			typeof(Unit),
			typeof(ValueWithUnitView),
			new PropertyMetadata(Unit.Undefined, OnDefaultUnitChanged));

	/// <summary>
	/// A new default unit also becomes the current unit, and seeds UnitList when none is bound.
	/// </summary>
	private static void OnDefaultUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		self.CurrentUnit = (Unit)e.NewValue;
		if (self.UnitList == null || !self.UnitList.Any())
		{
			self.UnitList = new[] { (Unit)e.NewValue };
		}
	}

	#endregion

	#region EditValueInDefaultUnits

	public decimal? EditValueInDefaultUnits
	{
		get => (decimal?)GetValue(EditValueInDefaultUnitsProperty);
		set => SetValue(EditValueInDefaultUnitsProperty, value);
	}

	public static readonly DependencyProperty EditValueInDefaultUnitsProperty =
		DependencyProperty.Register(nameof(EditValueInDefaultUnits),
			typeof(decimal?),
			typeof(ValueWithUnitView),
			new FrameworkPropertyMetadata(null,
				FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
				OnEditValueInDefaultUnitsChanged));

	/// <summary>
	/// An outside change to the default-unit value is shown in the current unit. When this callback
	/// is reached from the EditValueInCurrentUnits setter itself, the re-entry flag makes that
	/// assignment return at once.
	/// </summary>
	private static void OnEditValueInDefaultUnitsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		self.EditValueInCurrentUnits = self.ConvertValue((decimal?)e.NewValue, self.DefaultUnit, self.CurrentUnit);
	}

	#endregion

	#region CurrentUnit

	public Unit CurrentUnit
	{
		get => (Unit)GetValue(CurrentUnitProperty);
		set => SetValue(CurrentUnitProperty, value);
	}

	public static readonly DependencyProperty CurrentUnitProperty =
		DependencyProperty.Register(nameof(CurrentUnit),
			typeof(Unit),
			typeof(ValueWithUnitView),
			new PropertyMetadata(Unit.Undefined, OnCurrentUnitChanged));

	private static void OnCurrentUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not ValueWithUnitView self) return;
		if (self.UnitList == null || !self.UnitList.Any())
		{
			self.UnitList = new[] { (Unit)e.NewValue };
		}

		// When no default unit is set yet, the previous internal unit (or the new unit, if none was
		// set) becomes the default, so the base unit for conversions is never left Undefined once
		// any unit has been chosen.
		if (self.DefaultUnit == default)
		{
			self.DefaultUnit = self.InternalCurrentUnit != Unit.Undefined
				? self.InternalCurrentUnit
				: (Unit)e.NewValue;
		}

		// An Undefined selection falls back to DefaultUnit, so conversions never target Undefined
		// once a default exists.
		var value = (Unit)e.NewValue;
		if (value == Unit.Undefined)
		{
			value = self.DefaultUnit;
		}

		self.InternalCurrentUnit = value;
		// Routed through the setter rather than the field, so the displayed value is re-derived
		// from the default-unit value and written back in default units.
		self.EditValueInCurrentUnits = self.ConvertValue(self.EditValueInDefaultUnits, self.DefaultUnit,
			self.InternalCurrentUnit);
	}

	private Unit internalCurrentUnit = Unit.Undefined;

	/// <summary>
	/// Holds the unit the combo actually shows. Setting it updates the backing field directly,
	/// skipping the setter's timestamp and write-back, then reformats and notifies. Finally it
	/// mirrors the value into CurrentUnit, whose callback assigns the same unit back here and
	/// returns at the equality check.
	/// </summary>
	public Unit InternalCurrentUnit
	{
		get => internalCurrentUnit;
		set
		{
			if (value == internalCurrentUnit) return;
			internalCurrentUnit = value;
			editValueInCurrentUnits = ConvertValue(EditValueInDefaultUnits, DefaultUnit, value);
			SetValueFormat(internalCurrentUnit);
			OnPropertyChanged(nameof(InternalCurrentUnit));
			OnPropertyChanged(nameof(EditValueInCurrentUnits));
			CurrentUnit = internalCurrentUnit;
		}
	}

	#endregion

	#region EditValueInCurrentUnits

	public decimal? EditValueInCurrentUnits
	{
		get => editValueInCurrentUnits;
		set
		{
			// Guards against the loop in which setting EditValueInDefaultUnits fires
			// OnEditValueInDefaultUnitsChanged, which assigns this property again.
			if (mInEditValueInCurrentUnits) return;
			mInEditValueInCurrentUnits = true;
			if (value == null)
			{
				// A null input shows NullReplaceValue, while the default-unit value below still
				// becomes null. For example, with NullReplaceValue 0, clearing the field displays
				// 0 but binds null.
				editValueInCurrentUnits = NullReplaceValue;
			}
			else
			{
				if (!Equals(editValueInCurrentUnits, value))
				{
					editValueInCurrentUnits = value;
				}

			}
			
			SetLastManualChange();
			// Converts from the current to the default unit. If UnitConverter is missing or cannot
			// convert between the two, ConvertValue throws NoConverterException out of this
			// setter, and the re-entry flag stays set.
			EditValueInDefaultUnits = value == null ? null : ConvertValue(value.Value, InternalCurrentUnit, DefaultUnit);
			mInEditValueInCurrentUnits = false;
			OnPropertyChanged();
		}
	}

	/// <summary>
	/// Stamps the time only while GetIsKeyboardFocusWithin reports true for this control, so values
	/// pushed in from elsewhere while the user is not editing leave LastManualChange alone.
	/// </summary>
	private void SetLastManualChange()
	{
		if (this.GetIsKeyboardFocusWithin())
		{
			LastManualChange = DateTime.Now;
		}
	}

	private bool mInEditValueInCurrentUnits;
	public decimal? editValueInCurrentUnits;

	#endregion

	#region MinEditWidth

	public double MinEditWidth
	{
		get => (double)GetValue(MinEditWidthProperty);
		set => SetValue(MinEditWidthProperty, value);
	}

	public static readonly DependencyProperty MinEditWidthProperty = DependencyProperty.Register(nameof(MinEditWidth),
		typeof(double), typeof(ValueWithUnitView), new PropertyMetadata(55.0));

	#endregion

	#region EditWidth

	public double EditWidth
	{
		get => (double)GetValue(EditWidthProperty);
		set => SetValue(EditWidthProperty, value);
	}

	public static readonly DependencyProperty EditWidthProperty =
		DependencyProperty.Register(nameof(EditWidth), typeof(double), typeof(ValueWithUnitView),
			new PropertyMetadata(double.NaN));

	#endregion

	#endregion

	/// <summary>
	/// In this class, only the ValueList and ValueRange callbacks raise this event.
	/// </summary>
	public event DependencyPropertyChangedEventHandler DependencyPropertyChanged;

	protected virtual void OnDependencyPropertyChanged(DependencyPropertyChangedEventArgs e)
	{
		DependencyPropertyChanged?.Invoke(this, e);
	}

	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Resource key used by FindResource when the calculator popup closes; FindResource throws if
	/// no resource with this key can be found.
	/// </summary>
	private const string StyleKey = "PopupCalcEditWithValueListAndTrackBarStyle";

	/// <summary>
	/// Unit that was current before the calculator popup opened, restored when it closes.
	/// </summary>
	private Unit oldUnit;

	/// <summary>
	/// Null passes through as null, and equal units return the value unchanged without needing a
	/// converter. Only a real unit change requires UnitConverter, and both a missing converter and
	/// an unsupported pair throw NoConverterException.
	/// </summary>
	private decimal? ConvertValue(decimal? value, Unit from, Unit to)
	{
		if (value == null) return null;
		if (from == to) return value;
		if (UnitConverter == null)
		{
			throw new NoConverterException();
		}

		if (!UnitConverter.CanConvert(from, to))
		{
			throw new NoConverterException(UnitConverter, from, to);
		}

		return UnitConverter.Convert(value.Value, from, to);
	}

	private void CalcValue_OnKeyDown(object sender, KeyEventArgs e)
	{
		// Tab and F12 force validation, so the typed text is committed before focus leaves or the
		// shortcut acts.
		if (e.Key is Key.F12 or Key.Tab)
		{
			AcceptValue();
		}
	}

	private void AcceptValue()
	{
		calcValue.DoValidate();
	}

	private void CboUnit_OnPopupOpening(object sender, OpenPopupEventArgs e)
	{
		// With fewer than two units there is nothing to choose. The cancel is queued on the
		// Dispatcher so it runs after the opening event has finished.
		if ((UnitList?.Count() ?? 0) < 2)
		{
			Dispatcher.BeginInvoke(new Action(() => ((ComboBoxEdit)sender).CancelPopup()));
		}
	}

	private void CboOperator_OnPopupOpening(object sender, OpenPopupEventArgs e)
	{
		if ((ComparisonOperatorList?.Count() ?? 0) < 2)
		{
			Dispatcher.BeginInvoke(new Action(() => ((ComboBoxEdit)sender).CancelPopup()));
		}
	}

	/// <summary>
	/// Resets to Equal only when Equal is among the offered operators.
	/// </summary>
	private void SetEqualComparisson()
	{
		if (ComparisonOperatorList == null) return;
		if (!ComparisonOperatorList.Contains(ComparisonOperator.Equal)) return;
		Operator = ComparisonOperator.Equal;
	}

	/// <summary>
	/// Steps through the operator list, wrapping at both ends. For example, with three operators
	/// and the current one at index 2, no Shift moves to index 0; with Shift from index 0, it moves
	/// to index 2. Only Shift held alone counts as backwards, so Shift plus Ctrl steps forward.
	/// </summary>
	private void SetLessOrGreaterComparisson()
	{
		if (ComparisonOperatorList == null) return;
		// An operator outside the list has no position to step from, so nothing changes.
		if (!ComparisonOperatorList.Contains(Operator)) return;
		var list = ComparisonOperatorList.ToList();
		var i = list.IndexOf(Operator);
		if (Keyboard.Modifiers == ModifierKeys.Shift)
		{
			if (i > 0) i--;
			else i = list.Count - 1;
		}
		else
		{
			if (i < list.Count - 1) i++;
			else i = 0;
		}

		Operator = list[i];
	}

	private void CalcValue_OnPopupOpening(object sender, OpenPopupEventArgs e)
	{
		if (IsReadOnly)
		{
			e.Cancel = true;
			return;
		}

		// The calculator works in default units while open, so the current unit is saved here and
		// restored on closing.
		oldUnit = CurrentUnit;
		CurrentUnit = DefaultUnit;

		// Without a value list, the popup is cancelled when the range has no span. When no range
		// is set, min and max are both null and compare equal, so the popup is cancelled in that
		// case as well. Either way it stays open while the editor has no style, since
		// DefaultCalculatorMode reports true only then.
		if ((ValueList?.Count() ?? 0) < 1)
		{
			var min = ValueRange?.MinValue;
			var max = ValueRange?.MaxValue;
			if (min == max && !DefaultCalculatorMode())
			{
				Dispatcher.BeginInvoke(new Action(() => ((PopupCalcEdit)sender).CancelPopup()));
			}
		}
	}

	#region ValueList

	/// <summary>
	/// The key handler is attached on every open and detached in CalcValue_OnPopupClosing, so it is
	/// never attached twice.
	/// </summary>
	private void CalcValue_OnPopupOpened(object sender, RoutedEventArgs e)
	{
		var popup = calcValue?.PopupElement;
		if (popup == null) return;
		popup.PreviewKeyDown += PopupRootOnPreviewKeyDown;
	}

	/// <summary>
	/// Tab inside the popup presses the calculator's OK button, so the pending result is taken
	/// before closing and validating. The calculator view is reached through a non-public View
	/// property read by reflection, which depends on that member existing in the editor library.
	/// </summary>
	private void PopupRootOnPreviewKeyDown(object sender, KeyEventArgs e)
	{
		if (e.Key == Key.Tab)
		{
			var popup = calcValue?.PopupElement;
			if (popup == null) return;
			var myProp = typeof(PopupCalcEditCalculator)
				.GetProperty(
					"View",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

			var calcView = (CalculatorViewBase)myProp.GetValue(popup);
			calcView?.ProcessButtonClick(CalculatorStandardView.ButtonType.OK);
			calcValue.ClosePopup();
			AcceptValue();
		}
	}

	#endregion

	private bool DefaultCalculatorMode()
	{
		return calcValue.Style == null;
	}

	/// <summary>
	/// Restores the unit saved when the popup opened and assigns the styled calculator. From then
	/// on, DefaultCalculatorMode reports false.
	/// </summary>
	private void CalcValue_OnPopupClosing(object sender, ClosingPopupEventArgs e)
	{
		if (calcValue == null) return;
		var popup = calcValue.PopupElement;
		if (popup != null)
		{
			popup.PreviewKeyDown -= PopupRootOnPreviewKeyDown;
		}

		CurrentUnit = oldUnit;
		calcValue.Style = (Style)FindResource(StyleKey);
	}

	private void ListBoxEdit_OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
	{
		calcValue.ClosePopup();
	}

	/// <summary>
	/// Only IValue&lt;int&gt; items are applied; a cleared selection (null) is ignored here.
	/// </summary>
	private void ListBoxEdit_OnSelectedIndexChanged(object sender, RoutedEventArgs e)
	{
		if (((ListBoxEdit)sender).SelectedItem is not IValue<int> value) return;
		calcValue.Value = value.Value;
	}

	/// <summary>
	/// Keeps the popup's list in step with the edited value, and clears the selection when no item
	/// has that exact value.
	/// </summary>
	private void SelectInListBox(int value)
	{
		var listBoxEdit = calcValue.PopupRoot.VisualChildren(false).OfType<ListBoxEdit>().FirstOrDefault();
		if (listBoxEdit == null) return;
		var listValue = (listBoxEdit.ItemsSource as IEnumerable<IValue<int>>)
			?.FirstOrDefault(v => v.Value == value);
		listBoxEdit.SelectedItem = listValue;
	}

	private void CalcValue_EditValueChanging(object sender, EditValueChangingEventArgs e)
	{
		if (e.NewValue == null) return;
		// Convert.ToInt32 rounds decimals to the nearest even integer, so 2.5 selects 2 and 3.5
		// selects 4; a value outside the int range throws OverflowException.
		SelectInListBox(Convert.ToInt32(e.NewValue));
	}
}
