/*
 * Maps each addendum status of the model onto the matching GAEB XML 3.1 change-order status as an
 * extension method. It is a pure one-to-one switch with no shared state. Each named status has its
 * own schema value, and any unlisted value falls back to Filed.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Callable as an extension, for example addendum.Status.ToGaebCOStatus(); Recognized gives
        /// Recog and RejectionObjected gives ObjToRecj.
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
                // Any status not listed above falls back to Filed, so a new model member is
                // exported as filed until it gets its own case.
                default:
                    return tgCOStatus.Filed;
            }
        }
    }
}
