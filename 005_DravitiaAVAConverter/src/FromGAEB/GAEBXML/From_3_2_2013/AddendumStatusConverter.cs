using Dravitia.AVA.Contents;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Each status enum member maps to one addendum status; any value outside the eight codes
        /// becomes Unknown rather than throwing.
        /// </summary>
        public static AddendumStatus ToAvaAddendumStatus(this GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Recog:
                    return AddendumStatus.Recognized;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Filed:
                    return AddendumStatus.Filed;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Offered:
                    return AddendumStatus.Offered;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Withdrawn:
                    return AddendumStatus.Withdrawn;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Rejected:
                    return AddendumStatus.Rejected;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.ObjToRecj:
                    return AddendumStatus.RejectionObjected;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.FormAckn:
                    return AddendumStatus.FormallyAcknowledged;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Approved:
                    return AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
