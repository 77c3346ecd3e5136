/*
 * Computes the GAEB XML 3.3 (2019) totals block for a container. It covers discount and lump-sum
 * entries, the total, gross and net amounts, and the unit-price component totals from
 * GetTotalNetUpComp. When the tax rate is known, it also adds VAT figures per tax rate. Amounts
 * are rounded to two places with midpoints away from zero, so 2.345 becomes 2.35.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetTotals
    {
        public static tgTotals Get(ElementContainerBase input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            var result = new tgTotals();
            // items and itemsType are parallel lists: each value is added together with the choice
            // name that tells the serializer which element it is. Both lists are copied to arrays
            // only when at least one entry exists.
            var items = new List<decimal>();
            var itemsType = new List<ItemsChoiceType1>();
            // An absolute deduction takes precedence over a deduction factor, so at most one kind
            // of discount is written. Each discount is followed by the total after discount.
            if(input.AbsoluteDeduction != null)
            {
                items.Add(input.AbsoluteDeduction.Value);
                itemsType.Add(ItemsChoiceType1.DiscountAmt);
                items.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                itemsType.Add(ItemsChoiceType1.TotAfterDisc);
            }
            else if(input.DeductionFactor != 0)
            {
                // The factor is a fraction, so 0.05 becomes a discount percentage of 5.00.
                items.Add(Math.Round(input.DeductionFactor * 100, 2, MidpointRounding.AwayFromZero));
                itemsType.Add(ItemsChoiceType1.DiscountPcnt);
                items.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                itemsType.Add(ItemsChoiceType1.TotAfterDisc);
            }

            if (input is ServiceSpecification serviceSpecification && serviceSpecification.PriceInformation.FlatSum != 0)
            {
                items.Add(Math.Round(serviceSpecification.PriceInformation.FlatSum, 2, MidpointRounding.AwayFromZero));
                itemsType.Add(ItemsChoiceType1.TotalLSUM);
            }

            if (items.Count > 0)
            {
                result.Items = items.ToArray();
                result.ItemsElementName = itemsType.ToArray();
            }

            result.Total = Math.Round(input.TotalPrice, 2, MidpointRounding.AwayFromZero);

            result.TotalGross = Math.Round(input.TotalPriceGrossDeducted, 2, MidpointRounding.AwayFromZero);

            result.TotalNet = Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero);
            result.TotalNetUpComp = GetTotalNetUpComp.Get(input);

            // VAT fields are filled for any container that is not a service specification. For a
            // service specification, they are filled only when its price information has no unset
            // tax rate. Rates are held as fractions and written as percentages.
            if (!(input is ServiceSpecification specification) || !specification.PriceInformation.HasUnsetTaxRate)
            {
                result.VAT = Math.Round(input.ProjectTaxRate * 100, 2, MidpointRounding.AwayFromZero);
                result.VATAmount = Math.Round(input.TotalPriceGrossByTaxRate.Sum(curr => curr.TotalTaxDeducted), 2, MidpointRounding.AwayFromZero);
                result.VATPart = input.TotalPriceGrossByTaxRate
                .Select(curr => new tgVATPart
                {
                    TotalNetPart = Math.Round(curr.TotalDeducted, 2, MidpointRounding.AwayFromZero),
                    VATAmount = Math.Round(curr.TotalTaxDeducted, 2, MidpointRounding.AwayFromZero),
                    VATPcnt = Math.Round(curr.TaxRate * 100, 2, MidpointRounding.AwayFromZero),
                })
                .ToList();
            }

            return result;
        }
    }
}
