using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// Maps each exchange phase to its format code in the version 3.3 schema; only phases with a
    /// code here can be exported in this version.
    /// </summary>
    internal static class GetDP
    {
        public static Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP Get(ExchangePhase input)
        {
            switch (input)
            {
                case ExchangePhase.X80_Tendering:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item80;
                case ExchangePhase.X81_GeneralSpecification:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item81;
                case ExchangePhase.X82_BillOfQuantities:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item82;
                case ExchangePhase.X83_EnquiryWithPriceIndication:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item83;
                case ExchangePhase.X84_RequestForPriceExecutionInstructionWorkItems:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item84;
                case ExchangePhase.X88_Tendering_Alternative:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item88;
                case ExchangePhase.X89_GeneralSpecification_Alternative:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item89;
                // Any phase not listed throws rather than falling back to a default, so a newly
                // added phase fails loudly until it is mapped.
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }
        }
    }
}
