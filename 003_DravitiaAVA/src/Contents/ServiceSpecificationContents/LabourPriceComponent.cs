/*
 * Turns a list of Calculation lines into a labour price: finite results of non-null lines are
 * summed into TotalTime, and Price is kept equal to TotalTime times HourlyWage whenever either
 * changes. A wage from the service specification applies only while the component has no own wage,
 * and any direct HourlyWage assignment marks it as own. Copy duplicates lines and catalogues and
 * can remap the lines' catalogue references by position.
 */
using System.Linq;
using System;
using Dravitia.Calculator;
using System.Collections.Specialized;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class LabourPriceComponent : PriceComponent
    {
        private decimal _hourlyWage;
        private decimal _price;
        private decimal _totalTime;
        private bool _useOwnHourlyWage;
        private TrulyObservableCollection<Calculation> _values;

        protected override void RecalculatePrice()
        {
            if (_pausePriceCalculationDueToChildChanges)
            {
                return;
            }
            TotalTime = Values.Where(v => v != null && !double.IsInfinity(v.Result) && !double.IsNaN(v.Result)).Sum(currentComponent => Convert.ToDecimal(currentComponent.Result));
        }

        public override decimal Price
        {
            get => _price;

            protected set => SetProperty(ref _price, value);
        }

        public decimal HourlyWage
        {
            get => _hourlyWage;

            set
            {
                // Every assignment, even of the same value, switches UseOwnHourlyWage on before
                // the value is stored.
                if (!UseOwnHourlyWage)
                {
                    UseOwnHourlyWage = true;
                }
                if (SetProperty(ref _hourlyWage, value))
                {
                    // Price follows the wage: TotalTime 3.5 at wage 40 gives 140.
                    Price = TotalTime * HourlyWage;
                }
            }
        }

        public override TrulyObservableCollection<Calculation> Values
        {
            get => _values ?? (Values = new TrulyObservableCollection<Calculation>());

            protected set
            {
                if (SetProperty(ref _values, value, Values_CollectionChanged))
                {
                    RecalculatePrice();
                }
            }
        }

        public bool UseOwnHourlyWage
        {
            get => _useOwnHourlyWage;

            set => SetProperty(ref _useOwnHourlyWage, value);
        }

        public decimal TotalTime
        {
            get => _totalTime;

            private set
            {
                if (SetProperty(ref _totalTime, value))
                {
                    Price = TotalTime * HourlyWage;
                }
            }
        }

        protected override void Values_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Changes on new items are propagated here
            if (e.NewItems?.Count > 0)
            {
                // Only added items need the shared catalogue collection; the price is recomputed
                // for every change, including removals.
                PropagateProjectCatalogues();
            }
            RecalculatePrice();
        }

        public void SetHourlyWageFromServSpec(decimal hourlyWage)
        {
            // Because the HourlyWage setter forces UseOwnHourlyWage on, the flag is reset right
            // after, so a specification wage never counts as own.
            if (!UseOwnHourlyWage && hourlyWage != _hourlyWage)
            {
                HourlyWage = hourlyWage;
                UseOwnHourlyWage = false;
            }
        }

        public override PriceComponent Copy(bool keepId, bool rebuildCatalogueReferenceIds)
        {
            // HourlyWage precedes UseOwnHourlyWage so the source's flag overrides the one its
            // setter forced; Values comes last, so its recalculation already uses the copied wage.
            var newComponent = new LabourPriceComponent
            {
                Label = Label,
                HourlyWage = HourlyWage,
                UseOwnHourlyWage = UseOwnHourlyWage,
                Values = new TrulyObservableCollection<Calculation>(Values.Where(v => v != null).Select(currentElement => currentElement.Copy(keepId, false)))
            };

            if (ProjectCatalogues.Any())
            {
                foreach (var projectCatalogue in ProjectCatalogues)
                {
                    newComponent.ProjectCatalogues.Add(projectCatalogue.Copy(keepId));
                }
            }

            if (!keepId && rebuildCatalogueReferenceIds && ProjectCatalogues?.Any() == true)
            {
                foreach (var calculation in newComponent.Values.SelectMany(dv => dv.CatalogueReferences))
                {
                    calculation.ReAttachCatalogueReferencesAfterCopy(ProjectCatalogues.ToList());
                }
            }

            return newComponent;
        }
    }
}
