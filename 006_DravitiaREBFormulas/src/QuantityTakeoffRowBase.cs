/*
 * Base for takeoff rows: the setters normalise the item number and subtotal index, while address,
 * mark and tag are stored as given.
 */
using System;
using System.Text.RegularExpressions;

namespace Dravitia.REB.Formulas
{
    public abstract class QuantityTakeoffRowBase
    {
        private string _itemNumber;
        private string _subtotalIndex;

        public string ItemNumber
        {
            get { return _itemNumber; }
            // Example: "A_1-b " becomes "A 1-b" after underscore replacement and trimming, then "A
            // 1b" after stripping characters outside ASCII letters, digits and spaces.
            set
            { _itemNumber = value == null ? null : Regex.Replace(value.Replace("_", " ").TrimEnd(), "[^a-zA-Z0-9 ]", string.Empty).WithMaxLength(9); }
        }

        public string SubtotalIndex
        {
            get { return _subtotalIndex; }
            set
            {
                _subtotalIndex = value == null ? null : Regex.Replace(value, "[^a-zA-Z0-9]", string.Empty).Trim().WithMaxLength(1);
            }
        }

        public RowAddress Address { get; set; } = new RowAddress();

        public virtual QuantityTakeoffRowMark Mark { get; set; }

        public string SpecialUseTag { get; set; }
    }
}
