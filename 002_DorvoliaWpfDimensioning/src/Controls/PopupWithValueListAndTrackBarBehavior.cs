/*
 * Attaches to a PopupCalcEdit, gives it a style loaded from a resource dictionary in this
 * assembly, and couples a value list and a track bar inside its popup. Opening the popup saves the
 * data context's CurrentUnit, switches it to DefaultUnit, finds the first ListBoxEdit and
 * TrackBarEdit in the popup content, and shows each only when there is data for it. While the
 * popup is open, picking a list item moves the track bar, and moving the track bar selects the
 * matching item. Closing the popup unhooks both handlers and restores the saved unit. The data
 * context is read and written by reflection through property names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.UI;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Internal;
using DevExpress.Xpf.Grid;
using Dorvolia.Literals;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Controls
{
	public partial class PopupWithValueListAndTrackBarBehavior : Behavior<PopupCalcEdit>
	{
		public static readonly DependencyProperty TargetControlProperty
			 = DependencyProperty.Register("TargetControl", typeof(DependencyObject), typeof(PopupWithValueListAndTrackBarBehavior), new UIPropertyMetadata());

		public DependencyObject TargetControl
		{
			get => (DependencyObject)GetValue(TargetControlProperty);
			set { SetValue(TargetControlProperty, value); }
		}
		private PopupCalcEdit CalcEdit
		{
			get { return AssociatedObject; }
		}

		private const string StyleKey = "PopupCalcEditWithValueListAndTrackBarStyle";

		/// <summary>
		/// Set each time the popup opens to the controls found in its content, or to null when the
		/// popup holds none.
		/// </summary>
		private ListBoxEdit ListBox;
		private TrackBarEdit TrackBar;
		private Logic.Dimensioning.Contracts.IRangeWithStepsFloatingPoint Range;
		private INotifyDependencyPropertyChanged DataContext;
		/// <summary>
		/// The unit in effect before the popup opened; it is put back when the popup closes.
		/// </summary>
		private Unit oldUnit;

		protected override void OnAttached()
		{
			base.OnAttached();
			CalcEdit.Style = RegisterTrackValueListStyle();
			CalcEdit.PopupOpening += CalcEditOnPopupOpening;
			CalcEdit.PopupOpened += CalcValue_OnPopupOpened;
			CalcEdit.PopupClosing += CalcValue_OnPopupClosing;
			CalcEdit.PreviewKeyDown += CalcEditOnPreviewKeyDown;
			// Captured once at attach time. Only a data context that implements
			// INotifyDependencyPropertyChanged is watched for ValueList and ValueRange changes.
			DataContext = CalcEdit.DataContext as INotifyDependencyPropertyChanged;
			if (DataContext != null)
			{
				DataContext.DependencyPropertyChanged += DataContext_DependencyPropertyChanged;
			}
		}

		private void CalcEditOnPopupOpening(object sender, OpenPopupEventArgs e)
		{
		}

		private Style RegisterTrackValueListStyle()
		{
			var resources = new ResourceDictionary();
			// The pack URI is built from this assembly's name, so the dictionary is found in this
			// assembly whatever application hosts it.
			resources.Source = new Uri(@"pack://application:,,,/" + typeof(PopupWithValueListAndTrackBarBehavior).Assembly.GetName().Name + ";component/Controls/PopupWithValueListAndTrackBarResources.xaml", UriKind.RelativeOrAbsolute);
			this.CalcEdit.Resources.MergedDictionaries.Add(resources);
			return CalcEdit.Resources[StyleKey] as Style;
		}

		protected override void OnDetaching()
		{
			base.OnDetaching();
			CalcEdit.PopupOpened -= CalcValue_OnPopupOpened;
			CalcEdit.PopupClosing -= CalcValue_OnPopupClosing;
			CalcEdit.PreviewKeyDown -= CalcEditOnPreviewKeyDown;
			if (DataContext != null)
			{
				DataContext.DependencyPropertyChanged -= DataContext_DependencyPropertyChanged;
			}
		}

		private void DataContext_DependencyPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.Property == ValueWithUnitView.ValueListProperty || e.Property == ValueWithUnitView.ValueRangeProperty)
			{
				CheckDropDownButtonVisible();
			}
		}


		/// <summary>
		/// The editor buttons show when the data context has a ValueRange, or a ValueList with at
		/// least one item. A null range together with an empty list hides them.
		/// </summary>
		private void CheckDropDownButtonVisible()
		{
			if (DataContext is null) return;
			var range = CalcEdit.DataContext.GetType().GetProperty("ValueRange")?.GetValue(CalcEdit.DataContext) as Logic.Dimensioning.Contracts.IRangeWithStepsFloatingPoint;
			var list = CalcEdit.DataContext.GetType().GetProperty("ValueList")?.GetValue(CalcEdit.DataContext) as IEnumerable<IValue>;
			CalcEdit.ShowEditorButtons = range != null || (list != null && list.Any());
		}

		/// <summary>
		/// Looks up the property by name through reflection. A property the data context lacks
		/// yields null on read, and a write to it is skipped.
		/// </summary>
		private object GetDataContextProperty(string propertyName)
		{
			return CalcEdit.DataContext.GetType().GetProperty(propertyName)?.GetValue(CalcEdit.DataContext);
		}

		private void SetDataContextProperty(string propertyName, object value)
		{
			CalcEdit.DataContext.GetType().GetProperty(propertyName)?.SetValue(CalcEdit.DataContext, value);
		}
		private void CalcValue_OnPopupOpened(object sender, RoutedEventArgs e)
		{
			oldUnit = (Unit)GetDataContextProperty("CurrentUnit");
			SetDataContextProperty("CurrentUnit", (Unit)GetDataContextProperty("DefaultUnit"));
			ListBox = LayoutTreeHelper.GetVisualChildren(((IPopupContentOwner)CalcEdit).Child).FirstOrDefault(x => x is ListBoxEdit) as ListBoxEdit;
			if (ListBox != null)
			{
				ListBox.Visibility = ListBox.ItemsSource is IEnumerable<IValue> list && list.Any()
					? Visibility.Visible
					: Visibility.Collapsed;

				// The value is cast to int, so 12.7 selects the item with value 12. The handler is
				// attached afterwards, so this initial selection does not move the track bar.
				SelectInListBox((int)((PopupCalcEdit)sender).Value);
				this.ListBox.SelectedIndexChanged += ListBoxEdit_OnSelectedIndexChanged;
			}
			TrackBar = LayoutTreeHelper.GetVisualChildren(((IPopupContentOwner)CalcEdit).Child).FirstOrDefault(x => x is TrackBarEdit) as TrackBarEdit;
			if (TrackBar != null)
			{
				Range = GetDataContextProperty("ValueRange") as Logic.Dimensioning.Contracts.IRangeWithStepsFloatingPoint;
				// The track bar is hidden when there is no range or the range is empty, for
				// example MinValue 5 and MaxValue 5.
				TrackBar.Visibility = Range != null && (Range.MaxValue - Range.MinValue) > 0 ? Visibility.Visible : Visibility.Collapsed;
				TrackBar.EditValueChanged += TrackBarEdit_OnEditValueChanged;
			}

		}

		private void CalcValue_OnPopupClosing(object sender, ClosingPopupEventArgs e)
		{
			if (this.ListBox != null)
			{
				this.ListBox.SelectedIndexChanged -= ListBoxEdit_OnSelectedIndexChanged;
			}
			if (this.TrackBar != null)
			{
				this.TrackBar.EditValueChanged -= TrackBarEdit_OnEditValueChanged;
			}
			SetDataContextProperty("CurrentUnit", oldUnit);
			CalcEdit.Style = CalcEdit.Resources[StyleKey] as Style;
		}

		private void ListBoxEdit_OnSelectedIndexChanged(object sender, RoutedEventArgs e)
		{
			// Only items of type IValue<int> move the track bar; other items are ignored.
			if (((ListBoxEdit)sender).SelectedItem is not IValue<int> value) return;
			SetTrackBarValue(((IValue<int>)value).Value);
		}

		private void TrackBarEdit_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			SelectInListBox((int)((TrackBarEdit)sender).Value);
		}
		private void SetTrackBarValue(int value)
		{
			if (this.TrackBar != null)
			{
				this.TrackBar.Value = value;
			}
		}

		private void SelectInListBox(int value)
		{
			if (this.ListBox == null) return;
			// With no matching item, or with an ItemsSource that is not a sequence of IValue<int>,
			// the selection is cleared.
			var match = (this.ListBox.ItemsSource as IEnumerable<IValue<int>>)?.FirstOrDefault(v => v.Value == value);
			this.ListBox.SelectedItem = match;
		}

	}
}
