using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the award DP code to the model exchange phase. Several codes share one phase, and
        /// unknown codes map to Undefined.
        /// </summary>
        internal static ServiceSpecificationContents.ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item2:
                    return ServiceSpecificationContents.ExchangePhase.Undefined;
                case tgDP.Item3:
                    return ServiceSpecificationContents.ExchangePhase.Price;
                case tgDP.Item4:
                    return ServiceSpecificationContents.ExchangePhase.Award;
                case tgDP.Item5:
                case tgDP.Item6:
                    return ServiceSpecificationContents.ExchangePhase.Lva;
                case tgDP.Item7:
                case tgDP.Item8:
                    return ServiceSpecificationContents.ExchangePhase.Bill;
                case tgDP.Item9:
                    return ServiceSpecificationContents.ExchangePhase.Offer;
                case tgDP.Item10:
                case tgDP.Item11:
                case tgDP.Item12:
                    return ServiceSpecificationContents.ExchangePhase.Final;
                case tgDP.Item15:
                    return ServiceSpecificationContents.ExchangePhase.Lva;
                case tgDP.Item16:
                    return ServiceSpecificationContents.ExchangePhase.Bill;
                case tgDP.Item17:
                    return ServiceSpecificationContents.ExchangePhase.Final;
                default:
                    return ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }

        /// <summary>
        /// Maps the order DP code to the model phase. Only three codes are known, and all others
        /// map to Undefined.
        /// </summary>
        internal static ServiceSpecificationContents.ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item:
                    return ServiceSpecificationContents.ExchangePhase.Lva;
                case tgOrderDP.Item1:
                    return ServiceSpecificationContents.ExchangePhase.Bill;
                case tgOrderDP.Item2:
                    return ServiceSpecificationContents.ExchangePhase.Final;
                default:
                    return ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}
