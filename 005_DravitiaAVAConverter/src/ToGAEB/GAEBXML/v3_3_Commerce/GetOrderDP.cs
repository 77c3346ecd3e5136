using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetOrderDP
    {
        /// <summary>
        /// Gets the GAEB DP value based on the exchange phase
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static tgOrderDP Get(ExchangePhase input)
        {
            switch (input)
            {
                case ExchangePhase.Undefined:
                case ExchangePhase.X82:
                case ExchangePhase.X84:
                case ExchangePhase.X86:
                    return tgOrderDP.Item70;

                case ExchangePhase.X83:
                case ExchangePhase.X85:
                    return tgOrderDP.Item78;

                case ExchangePhase.X23:
                    return tgOrderDP.Item77;
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }
        }
    }
}
