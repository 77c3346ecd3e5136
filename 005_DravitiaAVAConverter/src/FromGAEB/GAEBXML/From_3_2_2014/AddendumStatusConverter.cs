using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2;
using Y2014 = Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014
{
    /// <summary>
    /// Maps the 2014 change order status codes onto the model's addendum status. Unknown codes
    /// become Undefined.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static AddendumStatus ToAvaAddendumStatus(this Y2014.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case Y2014.tgCOStatus.Item1:
                    return AddendumStatus.DataReceived;
                case Y2014.tgCOStatus.Item2:
                    return AddendumStatus.OfferSubmitted;
                case Y2014.tgCOStatus.Item3:
                    return AddendumStatus.OrderAccepted;
                case Y2014.tgCOStatus.Item4:
                    return AddendumStatus.OrderGranted;
                case Y2014.tgCOStatus.Item5:
                    return AddendumStatus.OrderDeclined;
                case Y2014.tgCOStatus.Item6:
                    return AddendumStatus.Scheduled;
                case Y2014.tgCOStatus.Item7:
                    return AddendumStatus.Invoiced;
                case Y2014.tgCOStatus.Item8:
                    return AddendumStatus.Deleted;
                default:
                    // Any value outside the eight known codes maps here instead of throwing.
                    return AddendumStatus.Unknown;
            }
        }
    }
}
