/*
 * Sums up to six price components over every position below a container that requires price
 * composition, giving the net unit-price component totals. Positions are found through
 * RecursiveElements, and component n of each position is added into slot n. Positions with fewer
 * components add zero for the missing slots. Only non-zero sums are set, and null is returned when
 * no such position exists or every sum is zero.
 */
using System;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetTotalNetUpComp
    {
        public static tgTotalNetUpComp Get(ElementContainerBase input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            var returnObject = new tgTotalNetUpComp();

            // Grouping on a constant key puts every matching position into one group, so all six
            // sums come from one Select; with no matching positions there is no group, and
            // FirstOrDefault yields null. Example: components [10, 5] and [3] give Comp1 13, Comp2
            // 5, Comp3 to Comp6 0.
            var sums = input
                .RecursiveElements()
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
            // No position below the container requires price composition.
            if (sums == null)
            {
                return null;
            }
            // A zero sum leaves its field unset, so it is not written.
            if (sums.Comp1 != 0)
            {
                returnObject.UpComp1 = sums.Comp1;
            }
            if (sums.Comp2 != 0)
            {
                returnObject.UpComp2 = sums.Comp2;
            }
            if (sums.Comp3 != 0)
            {
                returnObject.UpComp3 = sums.Comp3;
            }
            if (sums.Comp4 != 0)
            {
                returnObject.UpComp4 = sums.Comp4;
            }
            if (sums.Comp5 != 0)
            {
                returnObject.UpComp5 = sums.Comp5;
            }
            if (sums.Comp6 != 0)
            {
                returnObject.UpComp6 = sums.Comp6;
            }
            // Negative sums count as well; a slot whose components cancel to zero is treated like
            // an empty one, and all-zero slots give null.
            if (sums.Comp1 != 0 ||
                sums.Comp2 != 0 ||
                sums.Comp3 != 0 ||
                sums.Comp4 != 0 ||
                sums.Comp5 != 0 ||
                sums.Comp6 != 0)
            {
                return returnObject;
            }
            return null;
        }
    }
}
