using System;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0
{
    /// <summary>
    /// Maps change-order statuses one to one; any value outside the eight codes becomes Unknown rather
    /// than throwing.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static Contents.AddendumStatus ToAvaAddendumStatus(this tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case tgCOStatus.Recog:
                    return Contents.AddendumStatus.Recognized;
                case tgCOStatus.Filed:
                    return Contents.AddendumStatus.Filed;
                case tgCOStatus.Offered:
                    return Contents.AddendumStatus.Offered;
                case tgCOStatus.Withdrawn:
                    return Contents.AddendumStatus.Withdrawn;
                case tgCOStatus.Rejected:
                    return Contents.AddendumStatus.Rejected;
                case tgCOStatus.ObjToRecj:
                    return Contents.AddendumStatus.RejectionObjected;
                case tgCOStatus.FormAckn:
                    return Contents.AddendumStatus.FormallyAcknowledged;
                case tgCOStatus.Approved:
                    return Contents.AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return Contents.AddendumStatus.Unknown;
            }
        }
    }
}
