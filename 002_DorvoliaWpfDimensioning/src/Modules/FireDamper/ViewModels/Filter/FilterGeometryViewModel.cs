/*
 * Keeps the width, height, length and partial-length settings of a fire damper filter in line with
 * the valid values and ranges that the shared property provider reports. InitPropertyDataSource
 * fetches a value list and a range for each property id (53 width, 54 height, 55 length, 83
 * partial length) and publishes them through change-notifying properties. InitDefaultValues then
 * rounds the filter's current value onto that list or range, so the data sources should be loaded
 * first. When the user changes a dimension on the filter, Filter_PropertyChanged copies it into
 * every product instance and asks the provider to reinitialise the properties that depend on that
 * id.
 */
#nullable disable
using System.ComponentModel;
using System.Linq;
using WiParts.Contracts;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Filtering;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter
{
    public class FilterGeometryViewModel : BaseFilterViewModel, IFilterPartViewModel<FireDamperInstance>
    {
        #region Vars

        /// <summary>
        /// Each dimension has a discrete value list and a range, and InitDefaultValues passes both
        /// to the rounding helper together with the comparison operator.
        /// </summary>
        private IValue[] widthDataSource;
        private IRange widthRange;

        private IValue[] heightDataSource;
        private IRange heightRange;

        private IValue[] lengthDataSource;
        private IRange lengthRange;

        private IValue[] partialLengthDataSource;
        private IRange partialLengthRange;

        #endregion

        #region Properties

        /// <summary>
        /// Only Equal and LessThanOrEqual are offered for length; being expression-bodied, a new
        /// array is built on every read.
        /// </summary>
        public static ComparisonOperator[] LengthComparisonOperators => 
            [
                ComparisonOperator.Equal,
                ComparisonOperator.LessThanOrEqual,
            ];

        #region DataSource

        public IValue[] WidthDataSource
        {
            get => widthDataSource;
            set
            {
                // Compares contents rather than references, so reloading the same values in the
                // same order raises no PropertyChanged. When the stored array is null, the setter
                // returns only if the new value is also null.
                if (widthDataSource?.SequenceEqual(value) ?? value is null) return;

                widthDataSource = value;
                OnPropertyChanged(nameof(WidthDataSource));
            }
        }

        public IRange WidthRange
        {
            get => widthRange;
            set
            {
                // The static Equals treats two nulls as equal and otherwise defers to the range's
                // own Equals, so an equal range raises no notification.
                if (Equals(value, widthRange)) return;

                widthRange = value;
                OnPropertyChanged(nameof(WidthRange));
            }
        }

        public IValue[] HeightDataSource
        {
            get => heightDataSource;
            set
            {
                if (heightDataSource?.SequenceEqual(value) ?? value is null) return;

                heightDataSource = value;
                OnPropertyChanged(nameof(HeightDataSource));
            }
        }

        public IRange HeightRange
        {
            get => heightRange;
            set
            {
                if (Equals(value, heightRange)) return;

                heightRange = value;
                OnPropertyChanged(nameof(HeightRange));
            }
        }

        public IValue[] LengthDataSource
        {
            get => lengthDataSource;
            set
            {
                if (lengthDataSource?.SequenceEqual(value) ?? value is null) return;

                lengthDataSource = value;
                OnPropertyChanged(nameof(LengthDataSource));
            }
        }

        public IRange LengthRange
        {
            get => lengthRange;
            set
            {
                if (Equals(value, lengthRange)) return;

                lengthRange = value;
                OnPropertyChanged(nameof(LengthRange));
            }
        }

        public IValue[] PartialLengthDataSource
        {
            get => partialLengthDataSource;
            set
            {
                if (partialLengthDataSource?.SequenceEqual(value) ?? value is null) return;

                partialLengthDataSource = value;
                OnPropertyChanged(nameof(PartialLengthDataSource));
            }
        }

        public IRange PartialLengthRange
        {
            get => partialLengthRange;
            set
            {
                if (Equals(value, partialLengthRange)) return;

                partialLengthRange = value;
                OnPropertyChanged(nameof(PartialLengthRange));
            }
        }

        /// <summary>
        /// Also true when there is no filter, because a null ShapeKey is not equal to "KR".
        /// </summary>
        public bool IsAngularProduct => FireDamperFilter?.ShapeKey != "KR";


        #endregion

        #endregion

        public FilterGeometryViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
        {
            // These are the property ids this part answers for; the switches below map them to
            // width, height, length and partial length.
            ResponsibleForProperties = [53, 54, 55, 83];
            FilterPropertyValueRestrictions = [];
        }

        protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FireDamperFilter.Width): OnSelectedWidthChanged(); break;
                case nameof(FireDamperFilter.Height): OnSelectedHeightChanged(); break;
                case nameof(FireDamperFilter.Length): OnSelectedLengthChanged(); break;
                // A shape change does not touch the product instances; it only refreshes the
                // binding for IsAngularProduct.
                case nameof(FireDamperFilter.ShapeKey): OnPropertyChanged(nameof(IsAngularProduct)); break;
            }
        }

        private void OnSelectedWidthChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                // An unset filter width is written to each instance as the type's default value.
                productInstance.Width = FireDamperFilter.Width.GetValueOrDefault();
            }

            // Runs after all instances are updated, so the dependent properties of id 53 are
            // recomputed against the new width.
            SharedPropertyProvider.InitDependentProperties(53);
        }

        private void OnSelectedHeightChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.Height = FireDamperFilter.Height.GetValueOrDefault();
            }

            SharedPropertyProvider.InitDependentProperties(54);
        }

        private void OnSelectedLengthChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.Length = FireDamperFilter.Length.GetValueOrDefault();
            }

            SharedPropertyProvider.InitDependentProperties(55);
        }

        /// <summary>
        /// Environment and arrangement-preset changes have no effect on the geometry values handled
        /// here.
        /// </summary>
        protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e) { }
        protected override void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e) { }

        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            // Without a filter there is nothing to initialise, for any id.
            if (FireDamperFilter is null) return;

            switch (idProperty)
            {
                // Id 0 is not one of ResponsibleForProperties; it resets the view flag and the
                // weight rather than a dimension.
                case 0:
                    FireDamperFilter.SimplifiedViewGeometry = true;
                    FireDamperFilter.Weight = default;
                    break;
                
                case 53:

                    // When overriding, or when the width is 0, the width is cleared before
                    // rounding, so the rounding call starts from the default instead of the old
                    // value. With overrideExistingValue false and a width of 300, 300 is kept and
                    // only rounded onto the current list or range.
                    if (overrideExistingValue || FireDamperFilter.Width == 0) FireDamperFilter.Width = default;
                    FireDamperFilter.Width = RangeAndListIntRounding.Singleton.Round(FireDamperFilter.WidthComparisonOperator, WidthRange, WidthDataSource, FireDamperFilter.Width);

                    break;

                case 54:

                    if (overrideExistingValue || FireDamperFilter.Height == 0) FireDamperFilter.Height = default;
                    FireDamperFilter.Height = RangeAndListIntRounding.Singleton.Round(FireDamperFilter.HeightComparisonOperator, HeightRange, HeightDataSource, FireDamperFilter.Height);

                    break;

                case 55:

                    if (overrideExistingValue || FireDamperFilter.Length == 0) FireDamperFilter.Length = default;
                    FireDamperFilter.Length = RangeAndListIntRounding.Singleton.Round(FireDamperFilter.LengthComparisonOperator, LengthRange, LengthDataSource, FireDamperFilter.Length);

                    break;

                case 83:

                    if (overrideExistingValue || FireDamperFilter.PartialLength == 0) FireDamperFilter.PartialLength = default;
                    // The filter has no operator for partial length, so rounding always uses
                    // Equal.
                    FireDamperFilter.PartialLength = RangeAndListIntRounding.Singleton.Round(ComparisonOperator.Equal, PartialLengthRange, PartialLengthDataSource, FireDamperFilter.PartialLength);

                    break;
            }
        }

        public override void InitPropertyDataSource(int idProperty)
        {
            switch (idProperty)
            {
                case 53:

                    var (valuesWidth, rangeWidth) = SharedPropertyProvider.GetValidValues(idProperty);
                    // Values are deduplicated and ordered into a new array each time, so it is the
                    // setter's content comparison that suppresses repeated notifications.
                    WidthDataSource = [.. valuesWidth.DistinctOrderByValue()];
                    WidthRange = rangeWidth;
                    break;

                case 54:

                    var (valuesHeight, rangeHeight) = SharedPropertyProvider.GetValidValues(idProperty);
                    // Height keeps its previous list or range when the provider returns null for
                    // either one, whereas width and length assign whatever comes back.
                    if (valuesHeight is not null) HeightDataSource = [.. valuesHeight.DistinctOrderByValue()];
                    if (rangeHeight is not null) HeightRange = rangeHeight;
                    break;

                case 55:

                    var (valuesLength, rangeLength) = SharedPropertyProvider.GetValidValues(idProperty);
                    LengthDataSource = [.. valuesLength.DistinctOrderByValue()];
                    LengthRange = rangeLength;
                    break;

                case 83:

                    var (valuesPartialLength, rangePartialLength) = SharedPropertyProvider.GetValidValues(idProperty);
                    if (valuesPartialLength is not null)
                    {
                        // Partial length values are copied in the order returned, without
                        // deduplication or sorting, unlike the other three dimensions.
                        PartialLengthDataSource = [.. valuesPartialLength];
                    }
                    if (rangePartialLength is not null) PartialLengthRange = rangePartialLength;
                    break;
            }
        }
    }
}
