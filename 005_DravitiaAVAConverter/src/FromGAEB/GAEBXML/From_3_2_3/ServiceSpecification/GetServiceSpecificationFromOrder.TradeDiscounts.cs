using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    internal partial class GetServiceSpecificationFromOrder
    {
        /// <summary>
        /// Each cash discount of the first order given in days becomes a trade discount. The
        /// percent value is stored as a fraction: 2 percent within 14 days becomes Deadline 14 and
        /// Rate 0.02.
        /// </summary>
        private void GetTradeDiscountData(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            var gaebOrder = GaebFileXml.Order[0];
            if (gaebOrder.OrderInfo?.CashDiscount != null
                && gaebOrder.OrderInfo.CashDiscount.Count > 0)
            {
                foreach (var tgCashDiscount in gaebOrder.OrderInfo.CashDiscount
                    .Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    // A day count that is not an integer stops the whole loop. Discounts already
                    // added are kept, and the later ones are dropped.
                    if (!int.TryParse(((tgCashDiscountCashDiscDays)tgCashDiscount.Item).Days, out int cashDiscountDays))
                    {
                        return;
                    }

                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(
                        new TradeDiscount
                        {
                            Deadline = cashDiscountDays,
                            Rate = tgCashDiscount.DiscountPcnt * 0.01m
                        });
                }
            }
        }
    }
}
