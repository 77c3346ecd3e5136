/*
 * Recomputes a Position's derived prices from its price and labour components, quantity, deduction
 * factor and tax rate. Rounding accuracies and mode come from the position's
 * PriceAccuracyMessenger, with defaults when it is absent.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Extensions;
using System.Linq;

namespace Dravitia.AVA.Internal
{
    internal static class PositionPriceCalculationExtensions
    {
        public static void CalculatePrices(this Position position)
        {
            // While the pause flag is set, all derived prices are left unchanged.
            if (position._pausePriceCalculationDueToChildChanges)
            {
                return;
            }
            int defaultAccuracy = position.PriceAccuracyMessenger?.PriceAccuracy ?? Project.DEFAULT_PRICE_ACCURACY;
            // The unit price accuracy falls back to the general price accuracy, which falls back
            // to the project default.
            int unitPriceAccuracy = position.PriceAccuracyMessenger?.UnitPriceAccuracy ?? defaultAccuracy;
            PriceRoundingMode roundingMode = position.PriceAccuracyMessenger?.RoundingMode ?? PriceRoundingMode.Normal;

            // Only an existing messenger with ForceStrictTotals false takes this branch; a null
            // messenger does not equal false and uses the strict branch. Here the total uses the
            // unrounded unit price: if the components sum to 3.007 and round to 3.01, a quantity
            // of 100 gives 300.7 before rounding, against 301 in the strict branch.
            if (position.PriceAccuracyMessenger?.ForceStrictTotals == false)
            {
                decimal exactUnitPrice = position.PriceComponents
                    .Where(c => c != null)
                    .Sum(currentPriceComponent => currentPriceComponent.Price) + position.LabourComponents.Price;

                position.UnitPrice = exactUnitPrice.WithRounding(unitPriceAccuracy, roundingMode);
                position.TotalPrice = (exactUnitPrice * position.Quantity).WithRounding(defaultAccuracy, roundingMode);
            }
            else
            {
                position.UnitPrice = (position.PriceComponents
                        .Where(c => c != null)
                        .Sum(currentPriceComponent => currentPriceComponent.Price) + position.LabourComponents.Price).WithRounding(unitPriceAccuracy, roundingMode);

                position.TotalPrice = (position.UnitPrice * position.Quantity).WithRounding(defaultAccuracy, roundingMode);
            }

            // These steps need TotalPrice already set, and the gross deducted price builds on
            // DeductedPrice. With a total of 1000, factor 0.03 and tax 0.19 the values are 970,
            // 1190 and 1154.3 before rounding.
            position.DeductedPrice = (position.TotalPrice * (decimal.One - position.DeductionFactor)).WithRounding(defaultAccuracy, roundingMode);
            position.TotalPriceGross = (position.TotalPrice * (decimal.One + position.TaxRate)).WithRounding(defaultAccuracy, roundingMode);
            position.TotalPriceGrossDeducted = (position.DeductedPrice * (decimal.One + position.TaxRate)).WithRounding(defaultAccuracy, roundingMode);
        }
    }
}
