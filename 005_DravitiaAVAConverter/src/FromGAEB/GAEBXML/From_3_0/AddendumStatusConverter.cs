using System;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0
{
    /// <summary>
    /// Maps change-order statuses one to one; any value outside Item0 to Item7 becomes None rather
    /// than throwing.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static Contents.AddendumStatus ToAvaAddendumStatus(this tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case tgCOStatus.Item0:
                    return Contents.AddendumStatus.Proposed;
                case tgCOStatus.Item1:
                    return Contents.AddendumStatus.Expected;
                case tgCOStatus.Item2:
                    return Contents.AddendumStatus.Priced;
                case tgCOStatus.Item3:
                    return Contents.AddendumStatus.AwaitingOrder;
                case tgCOStatus.Item4:
                    return Contents.AddendumStatus.Awarded;
                case tgCOStatus.Item5:
                    return Contents.AddendumStatus.Technical;
                case tgCOStatus.Item6:
                    return Contents.AddendumStatus.PriceRequest;
                case tgCOStatus.Item7:
                    return Contents.AddendumStatus.Settled;
                default:
                    return Contents.AddendumStatus.Unknown;
            }
        }
    }
}
