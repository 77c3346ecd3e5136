/*
 * Maps the converter's addendum status onto the GAEB XML 3.3 change-order status enum, used as an
 * extension method on AddendumStatus. The mapping is one-to-one for the eight listed states.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Pure lookup with no side effects. Because the default branch catches everything else, it
        /// never throws, even for enum values outside the declared set.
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
                // Any state not listed above is exported as a filed change order.
                default:
                    return tgCOStatus.Filed;
            }
        }
    }
}
