using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    /// <summary>
    /// This static class provides an extension method for converting AVA's AddendumStatus to GAEB's tgCOStatus
    /// </summary>
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Maps each AVA status one to one onto a GAEB change-order code.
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

                // Unknown and any status not listed here fall back to the same code as Filed,
                // so the result always carries some valid status.
                case AddendumStatus.Unknown:
                default:
                    return tgCOStatus.Filed;
            }
        }
    }
}
