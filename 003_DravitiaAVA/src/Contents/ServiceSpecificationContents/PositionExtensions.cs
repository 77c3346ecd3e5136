using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// A number of extension methods to get/set unit/total prices are provided. The
    /// extension methods always calculate the true price using remaining extension methods.
    /// </summary>
    public static class PositionExtensions
    {
        /// <summary>
        /// Jointly sets the unit/total price and the quantity and the price components
        /// for a <see cref="Position"/>. Also deletes manually added quantity and price components
        /// and adjusts or replaces the standard calculation components as needed.
        /// </summary>
        /// <remarks>
        /// In case the position contains values for the castom defined values, all of them will be deleted, values will
        /// be added for the first element of <see cref="Position.PriceComponents"/> and the unit price (setting
        /// <see cref="Position.UnitPrice"/> would create an error).
        /// </remarks>
        public static decimal SetUnitPrice(this Position position, decimal unitPrice)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            // Skips all writes when the price already matches and some price or labour value
            // exists. Without the second check a fresh position whose computed unit price is zero
            // would never receive a component for a zero price.
            if (unitPrice == position.UnitPrice && position.HasPriceSet())
            {
                return position.UnitPrice;
            }

            // The price has to be calculated entirely by the standard calculation
            // Add a fallback if needed
            if (!position.PriceComponents.Any())
            {
                // A position with no price components gets one unlabelled fallback, so First()
                // below always has a target.
                position.PriceComponents.Add(new PriceComponent());
            }

            // Now all potential variables will be deleted
            foreach (var priceComponent in position.PriceComponents)
            {
                if (priceComponent.Values.Any())
                {
                    priceComponent.Values.Clear();
                }
            }

            // Labour values are cleared as well, because labour hours feed the unit price and
            // would otherwise be added on top of the new fixed price.
            if(position.LabourComponents.Values.Any())
            {
                position.LabourComponents.Values.Clear();
            }

            // Now set the new price
            var unitPriceString = unitPrice.ToString(CultureInfo.InvariantCulture);
            position.PriceComponents.First().Values.Add(new Calculation
            {
                Formula = unitPriceString
            });

            // Returns whatever the position now computes, which may differ from the requested
            // value if other inputs such as a deduction factor apply.
            return position.UnitPrice;
        }

        /// <summary>
        /// Jointly sets the unit/total price and the quantity and the price components
        /// for a <see cref="Position"/>. Also deletes manually added quantity and price components
        /// and adjusts or replaces the standard calculation components as needed.
        /// </summary>
        /// <remarks>
        /// In case the position contains values for the castom defined values, all of them will be deleted, values will
        /// be added for the first element of <see cref="Position.PriceComponents"/> and the unit price (setting
        /// <see cref="Position.TotalPrice"/> would create an error).
        /// 
        /// This method also resets the quantity to "1", to keep the price consistent.
        /// If you don't want this behavior, use <see cref="SetTotalPriceAndKeepQuantity"/> instead.
        /// </remarks>
        public static decimal SetTotalPrice(this Position position, decimal totalPrice)
        {
            // The quantity is forced to 1, so the unit price equals the total price, e.g. a total
            // of 500 gives a quantity of 1 at 500.
            return SetTotalPrice(position, totalPrice, 1);
        }

        /// <summary>
        /// Jointly sets the unit/total price and the quantity and the price components
        /// for a <see cref="Position"/>. Also deletes manually added quantity and price components
        /// and adjusts or replaces the standard calculation components as needed.
        /// </summary>
        /// <remarks>
        /// In case the position contains values for the castom defined values, all of them will become inconsistent
        /// and not be used anymore, values will
        /// be added for the first element of <see cref="Position.PriceComponents"/> and the unit price (setting
        /// <see cref="Position.TotalPrice"/> would create an error).
        /// 
        /// In contrast with <see cref="SetTotalPrice"/>, this method will set the quantity to its current value,
        /// recalculate the unit price and create a component in the prices price components.
        /// If quantity is zero, the unit price will be zero.
        /// </remarks>
        public static decimal SetTotalPriceAndKeepQuantity(this Position position, decimal totalPrice)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            // The current quantity is kept, e.g. a total of 500 at a quantity of 4 gives a unit
            // price of 125.
            var currentQuantity = position.Quantity;
            return SetTotalPrice(position, totalPrice, currentQuantity);
        }

        private static decimal SetTotalPrice(this Position position, decimal totalPrice, decimal quantity)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            // The early return only applies when a price is already set, for the same reason as in
            // SetUnitPrice.
            if (totalPrice == position.TotalPrice && position.HasPriceSet())
            {
                return position.TotalPrice;
            }

            // A quantity of zero would divide by zero, so the unit price becomes 0 and the
            // requested total is not reached.
            var unitPrice = quantity == 0 ? 0 : totalPrice / quantity;
            // The quantity is set before the unit price so the total recomputed after SetUnitPrice
            // uses the new quantity.
            position.SetQuantity(quantity);
            position.SetUnitPrice(unitPrice);
            return position.TotalPrice;
        }

        /// <summary>
        /// Sets any predefined quantity components and adds a component with the new, given quantity
        /// </summary>
        public static decimal SetQuantity(this Position position, decimal quantity)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            // The shortcut needs an existing component, so a computed zero quantity with no
            // components still gets an explicit entry.
            if (quantity == position.Quantity && position.QuantityComponents.Any())
            {
                return position.Quantity;
            }

            // All quantity formulas are replaced by one literal value, so any detailed quantity
            // breakdown is lost.
            if (position.QuantityComponents.Any())
            {
                position.QuantityComponents.Clear();
            }

            var quantityString = quantity.ToString(CultureInfo.InvariantCulture);
            position.QuantityComponents.Add(new Calculation
            {
                Formula = quantityString
            });
            return position.Quantity;
        }
        
        /// <summary>
        /// Replaces the contents of an existing <see cref="Calculation"/>s on a <see cref="PriceComponent"/>
        /// with a calculation for the given price, provided that a price component with matching label exists
        /// in <see cref="Position.PriceComponents"/>. 
        /// Note that any existing components of the specified price component will be removed.
        /// Throws an exception if the price component name could not be found.
        /// </summary>
        public static decimal SetPriceForSinglePriceComponent(this Position position, string priceComponent, decimal price)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }
            if (priceComponent == null)
            {
                throw new ArgumentNullException(nameof(priceComponent));
            }
            // Only the first component whose label matches exactly (ordinal, case-sensitive) is
            // changed; later duplicates stay untouched.
            var priceComponentEntry = position.PriceComponents.FirstOrDefault(pc => pc.Label == priceComponent);
            if (priceComponentEntry == null)
            {
                throw new ArgumentException("No price component with the name \"" + priceComponent + "\" is present in the position.", nameof(priceComponent));
            }
            return priceComponentEntry.SetPrice(price);
        }

        /// <summary>
        /// Sets existing <see cref="Calculation"/>s on the labour components to a specific value, and creates a new
        /// one if none exist yet.
        /// Any formulas and references are deleted
        /// </summary>
        /// <returns>Returns the changed labour hours set with this method</returns>
        public static decimal SetLabourHours(this Position position, decimal labourHours)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            // Returns the requested value without writing when the hours already match and at
            // least one labour value exists.
            if (position.LabourComponents.TotalTime == labourHours && position.LabourComponents.Values.Any())
            {
                return labourHours;
            }

            var labourHourString = labourHours.ToString(CultureInfo.InvariantCulture);
            position.LabourComponents.Values.Clear();
            position.LabourComponents.Values.Add(new Calculation
            {
                Formula = labourHourString
            });

            // Returns the recalculated total time, not the argument.
            return position.LabourComponents.TotalTime;
        }

        private static bool HasPriceSet(this Position position)
        {
            // A price counts as set when any labour value or any price component value exists,
            // even if the resulting price is zero.
            return position.LabourComponents.Values.Any() || position.PriceComponents.Any(pc => pc.Values.Any());
        }
    }
}
