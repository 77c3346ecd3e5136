/*
 * Copies the award's cash discounts that are given in days into the service specification's price
 * information as trade discounts, turning the percent value into a fraction.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification
{
    internal partial class GetServiceSpecification
    {
        private void GetTradeDiscountData(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml?.Award?.AwardInfo?.CashDiscount != null && GaebFileXml.Award.AwardInfo.CashDiscount.Count > 0)
            {
                foreach (var curr in GaebFileXml.Award.AwardInfo.CashDiscount.Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    if (!int.TryParse(((tgCashDiscountCashDiscDays)curr.Item).Days, out var days))
                    {
                        // A days value that is not an integer ends the whole method: discounts
                        // added before it stay, and all later ones are skipped.
                        return;
                    }

                    // Example: 3 percent within 10 days gives Deadline 10 and Rate 0.03.
                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(new TradeDiscount
                    {
                        Deadline = days,
                        Rate = curr.DiscountPcnt * 0.01M
                    });
                }
            }
        }
    }
}
