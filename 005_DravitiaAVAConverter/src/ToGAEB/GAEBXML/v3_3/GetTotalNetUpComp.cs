/*
 * Sums up to six price components over every position below a container that requires price
 * composition, giving the GAEB 3.3 net total split by component. Sums of zero are left unset. Null
 * is returned when no such position exists or when every sum is zero, and a null container throws.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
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
            // Grouping every position under the constant key 1 gives a single group to aggregate.
            // With no matching positions there is no group, FirstOrDefault yields null, and the
            // method returns null. A position with fewer components adds 0 for the missing ones,
            // and components past the sixth are ignored. Example: components [10, 5] and [3] give
            // Comp1 = 13 and Comp2 = 5, with Comp3 to Comp6 at 0, so only UpComp1 and UpComp2 are
            // set.
            var calculatedPriceComponents = input.RecursiveElements()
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
                    Comp6 = posGroup.Sum(curr => curr.PriceComponents.Count < 6 ? 0 : curr.PriceComponents[5].Price),
                })
                .FirstOrDefault();

            if (calculatedPriceComponents == null)
            {
                return null;
            }

            if (calculatedPriceComponents.Comp1 != 0)
            {
                returnObject.UpComp1 = calculatedPriceComponents.Comp1;
            }

            if (calculatedPriceComponents.Comp2 != 0)
            {
                returnObject.UpComp2 = calculatedPriceComponents.Comp2;
            }

            if (calculatedPriceComponents.Comp3 != 0)
            {
                returnObject.UpComp3 = calculatedPriceComponents.Comp3;
            }

            if (calculatedPriceComponents.Comp4 != 0)
            {
                returnObject.UpComp4 = calculatedPriceComponents.Comp4;
            }

            if (calculatedPriceComponents.Comp5 != 0)
            {
                returnObject.UpComp5 = calculatedPriceComponents.Comp5;
            }

            if (calculatedPriceComponents.Comp6 != 0)
            {
                returnObject.UpComp6 = calculatedPriceComponents.Comp6;
            }

            // The same non-zero test is repeated so that an object with no component set is never
            // returned.
            return calculatedPriceComponents.Comp1 != 0
                   || calculatedPriceComponents.Comp2 != 0
                   || calculatedPriceComponents.Comp3 != 0
                   || calculatedPriceComponents.Comp4 != 0
                   || calculatedPriceComponents.Comp5 != 0
                   || calculatedPriceComponents.Comp6 != 0
                    ? returnObject
                    : null;
        }
    }
}
