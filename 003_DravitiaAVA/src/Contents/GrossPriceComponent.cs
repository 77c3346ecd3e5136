/*
 * Derives tax, gross and deducted totals from a net amount, a tax rate and a deduction factor.
 * Whenever SetProperty reports a change to one of these three inputs, all five totals are
 * recomputed. The totals have private setters, so their values come only from that calculation.
 */
namespace Dravitia.AVA.Contents
{
    public class GrossPriceComponent : BindableBase
    {
        /// <summary>
        /// A fraction of the net total: 0 leaves TotalDeducted equal to TotalNet, and 1 brings it
        /// to zero.
        /// </summary>
        private decimal _deductionFactor;

        public decimal TaxRate
        {
            get { return _taxRate; }
            set
            {
                // Recalculates only when SetProperty reports that the value changed.
                if (SetProperty(ref _taxRate, value, nameof(TaxRate)))
                {
                    UpdateCalculatedProperties();
                }
            }
        }

        public decimal DeductionFactor
        {
            get { return _deductionFactor; }
            set
            {
                if (SetProperty(ref _deductionFactor, value, nameof(DeductionFactor)))
                {
                    UpdateCalculatedProperties();
                }
            }
        }

        private decimal _totalNet;
        public decimal TotalNet
        {
            get { return _totalNet; }
            set
            {
                if (SetProperty(ref _totalNet, value, nameof(TotalNet)))
                {
                    UpdateCalculatedProperties();
                }
            }
        }

        private decimal _totalDeducted;
        public decimal TotalDeducted
        {
            get { return _totalDeducted; }
            private set { SetProperty(ref _totalDeducted, value, nameof(TotalDeducted)); }
        }

        private decimal _totalTax;
        private decimal _taxRate;
        private decimal _totalGross;
        private decimal _totalGrossDeducted;
        private decimal _totalTaxDeducted;

        public decimal TotalTax
        {
            get { return _totalTax; }
            private set { SetProperty(ref _totalTax, value, nameof(TotalTax)); }
        }

        public decimal TotalGross
        {
            get { return _totalGross; }
            private set { SetProperty(ref _totalGross, value, nameof(TotalGross)); }
        }

        public decimal TotalGrossDeducted
        {
            get { return _totalGrossDeducted; }
            private set { SetProperty(ref _totalGrossDeducted, value, nameof(TotalGrossDeducted)); }
        }

        public decimal TotalTaxDeducted
        {
            get { return _totalTaxDeducted; }
            private set { SetProperty(ref _totalTaxDeducted, value, nameof(TotalTaxDeducted)); }
        }
        /// <summary>
        /// Rates are fractions, not percents. Example: TotalNet 100, TaxRate 0.19 and
        /// DeductionFactor 0.03 give TotalTax 19, TotalGross 119, TotalDeducted 97,
        /// TotalTaxDeducted 18.43 and TotalGrossDeducted 115.43, with no rounding.
        /// </summary>
        private void UpdateCalculatedProperties()
        {
            TotalTax = TotalNet * TaxRate;
            TotalGross = TotalNet * (decimal.One + TaxRate);
            TotalDeducted = TotalNet * (decimal.One - DeductionFactor);
            // This and the next line read TotalDeducted, so it must be assigned first.
            TotalTaxDeducted = TotalDeducted * TaxRate;
            TotalGrossDeducted = TotalDeducted * (decimal.One + TaxRate);
        }
    }
}
