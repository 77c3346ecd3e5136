/*
 * Feeds the size pivot with SizeWithValue rows, one per result item passed to Add, and keeps each
 * row's Value and Color in step with the chosen measure. Selecting a SizePivotProperty swaps
 * ValueFunction, which recomputes every row's value and color, and then asks the
 * IPivotGridReloadService to reload the grid. Add and the recompute lock ItemsSource against each
 * other. ValueFunction and ColorFunction start as functions returning null and PivotColor.Default,
 * so Add works before any property is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.PivotGrid;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using IPositionInfoCollection = System.Collections.Generic.IEnumerable<Dorvolia.Logic.Dimensioning.Contracts.IPositionInfo>;
using System.Drawing;

namespace Dorvolia.Wpf.Dimensioning.Controls.SizePivot
{
    [SuppressMessage("ReSharper", "StaticMemberInGenericType")]
    public class SizePivotViewModel<TResultItem> : BaseListEntityViewModel<SizeWithValue> where TResultItem : class, IPositionInfo
    {
        private IEnumerable<SizePivotProperty<TResultItem>> propertiesDataSource;
        private SizePivotProperty<TResultItem> selectedProperty;
        private Func<TResultItem, decimal?> valueFunction;
        private Func<TResultItem, PivotColor> colorFunction;
        private Size? pivotSelectedSize;
        private bool secondColumnVisible;



        public SizePivotViewModel()
        {
            // This one collection is returned by GetItemsSource and also serves as the lock object
            // in Add and OnValueFunctionChanged.
            ItemsSource = new ObservableCollection<SizeWithValue>();

            ValueFunction = item => null;
            ColorFunction = itme => PivotColor.Default;
            RefreshDataCommand = new DelegateCommand(ReloadPivotData);
        }




        public ICommand RefreshDataCommand { get; set; }


        protected override ObservableCollection<SizeWithValue> GetItemsSource()
        {
            return ItemsSource;
        }

        public IEnumerable<SizePivotProperty<TResultItem>> PropertiesDataSource
        {
            get { return propertiesDataSource; }
            set
            {
                if (Equals(value, propertiesDataSource))
                    return;
                propertiesDataSource = value;
                OnPropertyChanged();
            }
        }


        public SizePivotProperty<TResultItem> SelectedProperty
        {
            get { return selectedProperty; }
            set
            {
                // Assigning null falls back to the first entry of PropertiesDataSource; the
                // selection stays null only if that source is null or empty.
                var newValue = value ?? PropertiesDataSource?.FirstOrDefault();
                if (Equals(newValue, selectedProperty))
                    return;
                selectedProperty = newValue;
                OnSelectedPropertyChanged();
                OnPropertyChanged();
            }
        }

        private void OnSelectedPropertyChanged()
        {
            // This can only switch the second column off, never on: it turns off when the new
            // property disallows it or no property is selected.
            SecondColumnVisible = SecondColumnVisible && SelectedProperty?.AllowShowSecondColumn == true;
            // With no selected property, every row's Value becomes null.
            ValueFunction = SelectedProperty?.ValueFunction ?? (item => null);
            // The ValueFunction setter has already recomputed row values at this point, so the
            // reloaded grid reads the updated values.
            ReloadPivotData();
        }



        public bool SecondColumnVisible
        {
            get { return secondColumnVisible; }
            set
            {
                if (value == secondColumnVisible)
                    return;
                secondColumnVisible = value;
                OnPropertyChanged();
            }
        }

        public Func<TResultItem, decimal?> ValueFunction
        {
            get { return valueFunction; }
            set
            {
                if (Equals(value, valueFunction))
                    return;
                valueFunction = value;
                OnValueFunctionChanged();
                OnPropertyChanged();
            }
        }

        public Func<TResultItem, PivotColor> ColorFunction
        {
            get { return colorFunction; }
            set
            {
                // Null is replaced with a default-color function, so Add and the recompute can
                // invoke ColorFunction without a null check.
                if (value == null)
                    value = itme => PivotColor.Default;
                if (Equals(value, colorFunction))
                    return;
                colorFunction = value;
                OnPropertyChanged();
            }
        }

        private void OnValueFunctionChanged()
        {
            lock (ItemsSource)
            {
                foreach (var weightWithGramsSource in ItemsSource)
                {
                    // The cast back to TResultItem holds for rows created by Add, which only
                    // accepts TResultItem.
                    weightWithGramsSource.Value = ValueFunction.Invoke((TResultItem)weightWithGramsSource.Item);
                }

                if (ColorFunction != null)
                {
                    foreach (var weightWithGramsSource in ItemsSource)
                    {
                        weightWithGramsSource.Color = ColorFunction.Invoke((TResultItem)weightWithGramsSource.Item);
                    }
                }
            }
        }

        public void Add(TResultItem item)
        {
            lock (ItemsSource)
            {
                // Value and color are computed once when the row is created; existing rows are
                // recomputed only when ValueFunction changes, not when ColorFunction alone
                // changes.
                ItemsSource.Add(new SizeWithValue(item, ValueFunction.Invoke(item), ColorFunction.Invoke(item)));
            }

        }


        /// <summary>
        /// The service is looked up on every access; ReloadPivotData does nothing when the lookup
        /// yields null.
        /// </summary>
        private IPivotGridReloadService pivotDataReloadService => GetService<IPivotGridReloadService>();

        public void ReloadPivotData()
        {
            pivotDataReloadService?.ReloadData();
        }

        public Size? PivotSelectedSize
        {
            get { return pivotSelectedSize; }
            set
            {
                // Equals on the boxed Size compares width and height, so setting equal dimensions
                // raises no change notification.
                if (Equals(value, pivotSelectedSize))
                    return;
                
                pivotSelectedSize = value;
                OnPropertyChanged();
            }
        }
    }
}
