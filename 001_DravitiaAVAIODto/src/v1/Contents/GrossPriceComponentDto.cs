#nullable enable

using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// A component that determines the price of a catalogue position
    /// </summary>
    public class GrossPriceComponentDto
    {
        /// <summary>
        /// Tax rate as a percentage, i.e. 20%
        /// </summary>
        public decimal TaxRate { get; set; }
        /// <summary>
        /// Deduction factor. I.e. 1.03 is a 3% deduction
        /// </summary>
        public decimal DeductionFactor { get; set; }
        /// <summary>
        /// Contains a value if the price component doesn't use quantity, but instead a direct total
        /// </summary>
        public decimal TotalNet { get; set; }
        /// <summary>
        /// Amount of net price that gets deducted
        /// </summary>
        [ReadOnly(true)]
        public decimal TotalDeducted { get; set; }
        /// <summary>
        /// Amount of tax that has to be paid
        /// </summary>
        [ReadOnly(true)]
        public decimal TotalTax { get; set; }
        /// <summary>
        /// Total gross price including tax
        /// </summary>
        [ReadOnly(true)]
        public decimal TotalGross { get; set; }
        /// <summary>
        /// Total gross price after deduction is applied
        /// </summary>
        [ReadOnly(true)]
        public decimal TotalGrossDeducted { get; set; }
        /// <summary>
        /// Tax on the deducted amount. Like the other ReadOnly totals it is written out on export,
        /// but ConvertFromDto never reads it back, so edits here are lost on import.
        /// </summary>
        [ReadOnly(true)]
        public decimal TotalTaxDeducted { get; set; }
    }
}
