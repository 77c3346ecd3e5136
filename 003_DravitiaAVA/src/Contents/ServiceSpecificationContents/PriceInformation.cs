using Dravitia.AVA.Abstracts;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Provides several base information about the price of a position, such as tax rate, wage rate,
    /// deduction factor, etc.
    /// </summary>
    public class PriceInformation : IdElement
    {
        private decimal _deductionFactor;
        /// <summary>
        /// The deduction factor as fraction (0.5 means 50% deduction)
        /// </summary>
        public decimal DeductionFactor
        {
            get
            {
                return _deductionFactor;
            }
            set
            {
                SetProperty(ref _deductionFactor, value);
            }
        }

        private decimal _flatSum;
        /// <summary>
        /// An additional sum that is beind added to the total price of the position.
        /// </summary>
        public decimal FlatSum
        {
            get
            {
                return _flatSum;
            }
            set
            {
                SetProperty(ref _flatSum, value);
            }
        }

        private decimal _hourlyWage;
        /// <summary>
        /// Defines the local wage for the region, in the respective currency,
        /// which is then multiplied with the given labour components
        /// </summary>
        public decimal HourlyWage
        {
            get
            {
                return _hourlyWage;
            }
            set
            {
                SetProperty(ref _hourlyWage, value);
            }
        }

        private decimal _taxRate;
        /// <summary>
        /// The tax rate as a fraction (0.19 corresponds to 19% tax rate)
        /// </summary>
        public decimal TaxRate
        {
            get
            {
                return _taxRate;
            }
            set
            {
                SetProperty(ref _taxRate, value);
                // Assigning any tax rate clears the flag, including zero. The setter then ignores
                // the assignment only while a nonzero rate is set.
                HasUnsetTaxRate = false;
            }
        }

        private bool _hasUnsetTaxRate;
        public bool HasUnsetTaxRate
        {
            get
            {
                // If a tax rate is set, it's set and can't become "unset"
                if (TaxRate != default(decimal))
                {
                    return false;
                }
                // If no tax rate is set, check the flag state
                return _hasUnsetTaxRate;
            }
            set
            {
                // The flag can only be changed while no tax rate is set
                if (TaxRate == default(decimal))
                {
                    SetProperty(ref _hasUnsetTaxRate, value);
                }
            }
        }

        private ObservableCollection<TradeDiscount> _tradeDiscounts;
        /// <summary>
        /// Trade discounts which are applied to the total price of the position
        /// </summary>
        public ObservableCollection<TradeDiscount> TradeDiscounts
        {
            get
            {
                return _tradeDiscounts ?? (_tradeDiscounts = new ObservableCollection<TradeDiscount>());
            }
        }
        
        /// <summary>
        /// Copies the information of this class to a new instance
        /// </summary>
        public PriceInformation Copy(bool keepId)
        {
            var newInstance = new PriceInformation
            {
                DeductionFactor = DeductionFactor,
                FlatSum = FlatSum,
                HourlyWage = HourlyWage,
                TaxRate = TaxRate,
                HasUnsetTaxRate = HasUnsetTaxRate
            };

            if (keepId)
            {
                // The id is rebuilt from its string form, which gives an equal Guid value.
                newInstance.Id = new Guid(Id.ToString());
            }

            // Null discounts are skipped and never copied.
            if (TradeDiscounts.Any(c => c != null))
            {
                foreach (var discount in TradeDiscounts.Where(c => c != null))
                {
                    newInstance.TradeDiscounts.Add(discount.Copy(keepId));
                }
            }

            return newInstance;
        }
    }
}
