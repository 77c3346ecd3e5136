using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2;
using Y2014 = Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014
{
    /// <summary>
    /// Maps the 2014 change order status codes onto the model's addendum status. Unknown codes
    /// become Unknown.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static AddendumStatus ToAvaAddendumStatus(this Y2014.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case Y2014.tgCOStatus.Recog:
                    return AddendumStatus.Recognized;
                case Y2014.tgCOStatus.Filed:
                    return AddendumStatus.Filed;
                case Y2014.tgCOStatus.Offered:
                    return AddendumStatus.Offered;
                case Y2014.tgCOStatus.Withdrawn:
                    return AddendumStatus.Withdrawn;
                case Y2014.tgCOStatus.Rejected:
                    return AddendumStatus.Rejected;
                case Y2014.tgCOStatus.ObjToRecj:
                    return AddendumStatus.RejectionObjected;
                case Y2014.tgCOStatus.FormAckn:
                    return AddendumStatus.FormallyAcknowledged;
                case Y2014.tgCOStatus.Approved:
                    return AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
