/*
 * Builds the GAEB 3.3 totals for a container. They hold an optional discount and lump-sum line,
 * the total, gross and net prices, the component split from GetTotalNetUpComp, and VAT figures.
 * Amounts are rounded to two decimals with midpoints away from zero, so 2.345 becomes 2.35. Rates
 * are kept as fractions and written as percentages.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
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

            // Values and their element names are collected in two parallel lists. Each Add to one
            // must be paired with an Add to the other in the same order, because the two arrays
            // are read index by index.
            var specialPriceLine = new List<decimal>();
            var specialPriceLineType = new List<ItemsChoiceType1>();

            // An absolute deduction takes precedence over a factor, so only one kind of discount
            // is written, each followed by the total after discount. The absolute amount itself is
            // written without rounding.
            if (input.AbsoluteDeduction != null)
            {
                specialPriceLine.Add(input.AbsoluteDeduction.Value);
                specialPriceLineType.Add(ItemsChoiceType1.DiscountAmt);
                specialPriceLine.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                specialPriceLineType.Add(ItemsChoiceType1.TotAfterDisc);
            }
            else if (input.DeductionFactor != 0)
            {
                // A factor of 0.05 becomes 5.00 percent.
                specialPriceLine.Add(Math.Round(input.DeductionFactor * 100, 2, MidpointRounding.AwayFromZero));
                specialPriceLineType.Add(ItemsChoiceType1.DiscountPcnt);

                specialPriceLine.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                specialPriceLineType.Add(ItemsChoiceType1.TotAfterDisc);
            }

            // The lump sum is read only from a service specification, so other containers never
            // emit it.
            var serviceSpecification = input as ServiceSpecification;
            if (serviceSpecification != null
                && serviceSpecification.PriceInformation.FlatSum != 0)
            {
                specialPriceLine.Add(Math.Round(serviceSpecification.PriceInformation.FlatSum, 2, MidpointRounding.AwayFromZero));
                specialPriceLineType.Add(ItemsChoiceType1.TotalLSUM);
            }

            // Items stays unset when no special line was collected.
            if (specialPriceLine.Count > 0)
            {
                returnObject.Items = specialPriceLine.ToArray();
                returnObject.ItemsElementName = specialPriceLineType.ToArray();
            }

            returnObject.Total = Math.Round(input.TotalPrice, 2, MidpointRounding.AwayFromZero);
            returnObject.TotalGross = Math.Round(input.TotalPriceGrossDeducted, 2, MidpointRounding.AwayFromZero);
            returnObject.TotalNet = Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero);
            returnObject.TotalNetUpComp = GetTotalNetUpComp.Get(input);
            // VAT is written for any container that is not a service specification, and for a
            // service specification only when its tax rate is set.
            if (serviceSpecification == null || !serviceSpecification.PriceInformation.HasUnsetTaxRate)
            {
                returnObject.VAT = Math.Round(input.ProjectTaxRate * 100, 2, MidpointRounding.AwayFromZero);
                // The overall VAT amount rounds the sum of the unrounded per-rate taxes, while
                // each VAT part is rounded on its own. For example, two parts of 0.005 give 0.01
                // overall but 0.01 each.
                returnObject.VATAmount = Math.Round(input
                    .TotalPriceGrossByTaxRate
                    .Sum(curr => curr.TotalTaxDeducted), 2, MidpointRounding.AwayFromZero);
                returnObject.VATPart =
                    input.TotalPriceGrossByTaxRate.Select(curr => new tgVATPart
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
