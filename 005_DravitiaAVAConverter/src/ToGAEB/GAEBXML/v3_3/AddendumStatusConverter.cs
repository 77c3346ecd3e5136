/*
 * Translates the converter's addendum status into the GAEB XML 3.3 change-order status through an
 * extension method, with one case per status, so callers can write status.ToGaebCOStatus().
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Most names map directly, but RejectionObjected becomes ObjToRecj and
        /// FormallyAcknowledged becomes FormAckn. The result always has a value, because any status
        /// without a case takes the default branch.
        /// </summary>
        public static tgCOStatus ToGaebCOStatus(this AddendumStatus addendumStatus)
        {
            switch (addendumStatus)
            {
                case AddendumStatus.Recognized:
                    return tgCOStatus.Recog;
                case AddendumStatus.Filed:
                    return tgCOStatus.Filed;
                case AddendumStatus.Offered:
                    return tgCOStatus.Offered;
                case AddendumStatus.Withdrawn:
                    return tgCOStatus.Withdrawn;
                case AddendumStatus.Rejected:
                    return tgCOStatus.Rejected;
                case AddendumStatus.RejectionObjected:
                    return tgCOStatus.ObjToRecj;
                case AddendumStatus.FormallyAcknowledged:
                    return tgCOStatus.FormAckn;
                case AddendumStatus.Approved:
                    return tgCOStatus.Approved;
                // Any value not listed falls back to Filed.
                default:
                    return tgCOStatus.Filed;
            }
        }
    }
}
