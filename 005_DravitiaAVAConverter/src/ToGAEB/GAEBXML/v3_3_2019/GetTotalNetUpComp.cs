/*
 * Sums the first six price components across all positions under a container that require a price
 * composition. The result is the GAEB XML 3.3 (2019) net unit-price component totals, or null when
 * there is nothing to report.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetTotalNetUpComp
    {
        public static tgTotalNetUpComp Get(ElementContainerBase input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            var result = new tgTotalNetUpComp();

            // GroupBy with a constant key puts every matching position into one group, so all six
            // sums come from a single group. With no matching positions there is no group, and
            // FirstOrDefault yields null. Missing components count as 0, and components past the
            // sixth are ignored. Example: components [10, 5] and [3] give Comp1 = 13, Comp2 = 5
            // and 0 for the rest.
            var totals = input.RecursiveElements()
                .OfType<Position>()
                .Where(curr => curr.PriceCompositionRequired)
                .GroupBy(position => 1)
                .Select(posGroup => new
                {
                    Comp1 = posGroup.Sum(curr => curr.PriceComponents.Count < 1 ? 0 : curr.PriceComponents[0].Price),
                    Comp2 = posGroup.Sum(curr => curr.PriceComponents.Count < 2 ? 0 : curr.PriceComponents[1].Price),
                    Comp3 = posGroup.Sum(curr => curr.PriceComponents.Count < 3 ? 0 : curr.PriceComponents[2].Price),
                    Comp4 = posGroup.Sum(curr => curr.PriceComponents.Count < 4 ? 0 : curr.PriceComponents[3].Price),
                    Comp5 = posGroup.Sum(curr => curr.PriceComponents.Count < 5 ? 0 : curr.PriceComponents[4].Price),
                    Comp6 = posGroup.Sum(curr => curr.PriceComponents.Count < 6 ? 0 : curr.PriceComponents[5].Price)
                })
                .FirstOrDefault();

            if (totals == null)
            {
                return null;
            }

            // Only non-zero sums are assigned, so zero totals stay unset on the result.
            if (totals.Comp1 != 0)
            {
                result.UpComp1 = totals.Comp1;
            }

            if (totals.Comp2 != 0)
            {
                result.UpComp2 = totals.Comp2;
            }

            if (totals.Comp3 != 0)
            {
                result.UpComp3 = totals.Comp3;
            }

            if (totals.Comp4 != 0)
            {
                result.UpComp4 = totals.Comp4;
            }

            if (totals.Comp5 != 0)
            {
                result.UpComp5 = totals.Comp5;
            }

            if (totals.Comp6 != 0)
            {
                result.UpComp6 = totals.Comp6;
            }

            // If every sum is zero, for example when matching positions have no components, the
            // element is dropped just as in the empty case.
            if (totals.Comp1 == 0
                && totals.Comp2 == 0
                && totals.Comp3 == 0
                && totals.Comp4 == 0
                && totals.Comp5 == 0
                && totals.Comp6 == 0)
            {
                return null;
            }

            return result;
        }
    }
}
