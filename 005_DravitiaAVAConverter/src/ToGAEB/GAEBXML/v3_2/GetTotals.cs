/*
 * Computes the totals element for a container in GAEB XML 3.2: an optional discount pair and
 * lump-sum total in a choice list, then total, gross, net, component totals and VAT figures. Money
 * values and percentages are rounded to two decimals with midpoints away from zero. Rates stored
 * as fractions are multiplied by 100. Null input throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetTotals
    {
        public static tgTotals Get(ElementContainerBase input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }
            var returnObject = new tgTotals();

            // These two lists run in parallel: each value is tagged by the type at the same index,
            // so every addition must come as a value/type pair in the same order.
            var subTotalItems = new List<decimal>();
            var subTotalItemTypes = new List<ItemsChoiceType1>();

            // An absolute deduction takes precedence over a factor; either way the discount comes
            // first and the total after discount second.
            if (input.AbsoluteDeduction.HasValue)
            {
                subTotalItems.Add(input.AbsoluteDeduction.Value);
                subTotalItemTypes.Add(ItemsChoiceType1.DiscountAmt);
                subTotalItems.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                subTotalItemTypes.Add(ItemsChoiceType1.TotAfterDisc);
            }
            else if (input.DeductionFactor != 0)
            {
                // For example, a DeductionFactor of 0.035 becomes a DiscountPcnt of 3.5; a factor
                // of 0 with no absolute deduction adds nothing.
                subTotalItems.Add(Math.Round(input.DeductionFactor * 100, 2, MidpointRounding.AwayFromZero));
                subTotalItemTypes.Add(ItemsChoiceType1.DiscountPcnt);
                subTotalItems.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                subTotalItemTypes.Add(ItemsChoiceType1.TotAfterDisc);
            }

            // A lump sum exists only on a service specification, so other containers never add
            // TotalLSUM.
            if (input is ServiceSpecification specification && specification.PriceInformation.FlatSum != 0)
            {
                subTotalItems.Add(Math.Round(specification.PriceInformation.FlatSum, 2, MidpointRounding.AwayFromZero));
                subTotalItemTypes.Add(ItemsChoiceType1.TotalLSUM);
            }

            // Items stays null when no discount or lump sum applies.
            if (subTotalItems.Count > 0)
            {
                returnObject.Items = subTotalItems.ToArray();
                returnObject.ItemsElementName = subTotalItemTypes.ToArray();
            }

            returnObject.Total = Math.Round(input.TotalPrice, 2, MidpointRounding.AwayFromZero);

            returnObject.TotalGross = Math.Round(input.TotalPriceGrossDeducted, 2, MidpointRounding.AwayFromZero);

            returnObject.TotalNet = Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero);
            // This is null when every component sum is zero or no position requires price
            // composition.
            returnObject.TotalNetUpComp = GetTotalNetUpComp.Get(input);

            // VAT is written for any container that is not a service specification, and for a
            // specification only when its tax rate is set.
            if (!(input is ServiceSpecification serviceSpec)
                || !serviceSpec.PriceInformation.HasUnsetTaxRate)
            {
                returnObject.VAT = Math.Round(input.ProjectTaxRate * 100, 2, MidpointRounding.AwayFromZero);
                returnObject.VATAmount = Math.Round(input.TotalPriceGrossByTaxRate.Sum(curr => curr.TotalTaxDeducted), 2, MidpointRounding.AwayFromZero);
                // There is one VAT part per entry of TotalPriceGrossByTaxRate; a rate of 0.19
                // gives a VATPcnt of 19. VATAmount above sums the unrounded taxes and rounds once,
                // so it can differ by a cent from the sum of the rounded parts.
                returnObject.VATPart = input.TotalPriceGrossByTaxRate.Select(curr => new tgVATPart
                {
                    TotalNetPart = Math.Round(curr.TotalDeducted, 2, MidpointRounding.AwayFromZero),
                    VATAmount = Math.Round(curr.TotalTaxDeducted, 2, MidpointRounding.AwayFromZero),
                    VATPcnt = Math.Round(curr.TaxRate * 100, 2, MidpointRounding.AwayFromZero)
                }).ToList();
            }

            return returnObject;
        }
    }
}
