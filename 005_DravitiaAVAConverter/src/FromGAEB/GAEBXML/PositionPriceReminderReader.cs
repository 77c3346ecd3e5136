using System;
using System.Globalization;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
    internal static class PositionPriceReminderReader
    {
        public static void ReadPriceReminderForPosition(Position position, decimal gaebUnitPrice)
        {
            // Existing price or labour calculations mean a zero GAEB price may simply be their
            // result, so it is then left alone.
            bool hasFormulasInPriceComponents =
                position.PriceComponents.Any(comp => comp.Values.Any()) || position.LabourComponents.Values.Any();

            // A zero GAEB price with no calculations still gets a formula, so the position keeps
            // an explicit value.
            if (position.UnitPrice != gaebUnitPrice ||
                (gaebUnitPrice == decimal.Zero && !hasFormulasInPriceComponents))
            {
                // In case the position has labour time defined, we use the hourly wage to match the unit price pennies
                if (position.LabourComponents.TotalTime != decimal.Zero)
                {
                    var diff = gaebUnitPrice - position.UnitPrice;
                    if (diff != decimal.Zero)
                    {
                        // Example: a difference of 3.00 over 1.5 hours raises the position's own
                        // hourly wage by 2.00. The difference is added to the existing wage.
                        var calculatedWage = diff / position.LabourComponents.TotalTime;
                        position.LabourComponents.HourlyWage = position.LabourComponents.HourlyWage + calculatedWage;
                        position.LabourComponents.UseOwnHourlyWage = true;
                    }
                }
                else
                {
                    // If the unit price differs, we will just create an additional price component
                    // which needs to be recalculated. If there are no price components yet, the user
                    // will need to recalc the position in any case, so we can just overwrite the price
                    // formula / add it.

                    if (position.PriceComponents.Count == 0)
                    {
                        position.PriceComponents.Add(new PriceComponent());
                        position.PriceComponents[0].Values.Add(new Calculation());
                        position.PriceComponents[0].Values[0].Formula =
                            gaebUnitPrice.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // We don't just add numbers which forcefully match the GAEB unit prices,
                        // we instead check if we can find an empty price component which seems
                        // to only contain one or multiple calculations so the total price matches
                        // the GAEB unit price.
                        // The user will have to recalculate in any case, so we only need sensible
                        // formulas here
                        var emptyPriceComponent = position.PriceComponents.FirstOrDefault(curr => string.IsNullOrWhiteSpace(curr.Label));
                        if (emptyPriceComponent is null)
                        {
                            position.PriceComponents.Add(new PriceComponent());
                            emptyPriceComponent = position.PriceComponents.Last();
                        }

                        emptyPriceComponent.Values.Add(new Calculation());
                        emptyPriceComponent.Values
                            .Last().Formula = (gaebUnitPrice - position.UnitPrice)
                            .ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
        }
    }
}
