using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public static class PriceComponentExtensions
    {
        /// <summary>
        /// Replaces the contents of the <see cref="PriceComponent"/> 
        /// by a calculation for the given price.
        /// Note that any existing components of the specified price component will be removed.
        /// </summary>
        public static decimal SetPrice(this PriceComponent priceComponent, decimal price)
        {
            if (priceComponent == null)
            {
                throw new ArgumentNullException(nameof(priceComponent));
            }
            if (priceComponent.Price == price && priceComponent.Values.Any())
            {
                return price;
            }

            var priceString = price.ToString(CultureInfo.InvariantCulture);
            priceComponent.Values.Clear();
            priceComponent.Values.Add(new Calculation
            {
                Formula = priceString
            });

            return priceComponent.Price;
        }
    }
}
