/*
 * Converts a GAEB XML 3.3 change-order status code into the AVA addendum status through an
 * extension method, so callers can write status.ToAvaAddendumStatus().
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// This mapping keeps no state. The least obvious pairs are Recog to Recognized, ObjToRecj
        /// to RejectionObjected and FormAckn to FormallyAcknowledged.
        /// </summary>
        public static AddendumStatus ToAvaAddendumStatus(this tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case tgCOStatus.Recog:
                    return AddendumStatus.Recognized;
                case tgCOStatus.Filed:
                    return AddendumStatus.Filed;
                case tgCOStatus.Offered:
                    return AddendumStatus.Offered;
                case tgCOStatus.Withdrawn:
                    return AddendumStatus.Withdrawn;
                case tgCOStatus.Rejected:
                    return AddendumStatus.Rejected;
                case tgCOStatus.ObjToRecj:
                    return AddendumStatus.RejectionObjected;
                case tgCOStatus.FormAckn:
                    return AddendumStatus.FormallyAcknowledged;
                case tgCOStatus.Approved:
                    return AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
