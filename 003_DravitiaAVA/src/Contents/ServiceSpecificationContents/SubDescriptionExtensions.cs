using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public static class SubDescriptionExtensions
    {
        /// <summary>
        /// Sets a quantity and returns the subdescription's quantity.
        /// This replaces existing quantity declaration and sets a simple
        /// declaration with a Formula that has just the quantity set
        /// i.e. "12.345".
        /// </summary>
        /// <param name="subDescription"></param>
        /// <param name="quantity"></param>
        /// <returns>The new quantity</returns>
        public static decimal SetQuantity(this SubDescription subDescription, decimal quantity)
        {
            if (subDescription == null)
            {
                throw new ArgumentNullException(nameof(subDescription));
            }

            // Nothing changes only if the quantity matches and it already comes from components. A
            // matching quantity of 0 with no components still gets an explicit formula.
            if (subDescription.Quantity == quantity && subDescription.QuantityComponents.Any())
            {
                return subDescription.Quantity;
            }

            if (subDescription.QuantityComponents.Any())
            {
                // Clearing fires collection changed and recalculates Quantity to 0 before the new
                // formula is added.
                subDescription.QuantityComponents.Clear();
            }

            // Invariant culture keeps the decimal point fixed, so 12.345 is never written as
            // "12,345" on other locales.
            string quantityDeclaration = quantity.ToString(CultureInfo.InvariantCulture);
            subDescription.QuantityComponents.Add(new Calculation
            {
                Formula = quantityDeclaration
            });

            // The returned value is the recalculated one. It is rounded to three decimals and will
            // differ from the input if the Calculation cannot evaluate the formula.
            return subDescription.Quantity;
        }
    }
}
