using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    /// <summary>
    /// Maps GAEB exchange phases to the program's phase. Unmapped values fall back to
    /// BasicQuantityTakeoff.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.X81:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.BasicQuantityTakeoff;

                case tgDP.X82:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.BidSpecification;

                case tgDP.X83:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.BidAward;

                case tgDP.X84:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.FormalReview;

                case tgDP.X86:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.PostAward;

                case tgDP.X88:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.FinalCertification;

                case tgDP.X89:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.AwardQuantityTakeoff;

                // X94, X96 and X99 share phases with X84, X86 and X89. X93, X97 and X98 reach the
                // default even though the importer accepts them.
                case tgDP.X94:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.FormalReview;

                case tgDP.X96:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.PostAward;

                case tgDP.X99:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.AwardQuantityTakeoff;

                default:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.BasicQuantityTakeoff;
            }
        }

        /// <summary>
        /// Order phases use numbered enum members; any value other than 0 to 2 falls back to
        /// BasicQuantityTakeoff.
        /// </summary>
        internal static Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item0:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.FormalReview;

                case tgOrderDP.Item1:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.PostAward;

                case tgOrderDP.Item2:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.AwardQuantityTakeoff;

                default:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.BasicQuantityTakeoff;
            }
        }
    }
}
