/*
 * Translates a change-order status from the GAEB XML 3.2.3 schema into the program's addendum
 * status through a single extension method built on a one-to-one switch.
 */
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Holds no state, so it can be called from anywhere. Most codes keep their meaning under a
        /// longer name: Recog becomes Recognized, ObjToRecj becomes RejectionObjected and FormAckn
        /// becomes FormallyAcknowledged. Adding a code to the schema enum needs a new case here, or
        /// that code silently reads as Unknown.
        /// </summary>
        public static AddendumStatus ToAvaAddendumStatus(this Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Recog:
                    return AddendumStatus.Recognized;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Filed:
                    return AddendumStatus.Filed;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Offered:
                    return AddendumStatus.Offered;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Withdrawn:
                    return AddendumStatus.Withdrawn;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Rejected:
                    return AddendumStatus.Rejected;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.ObjToRecj:
                    return AddendumStatus.RejectionObjected;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.FormAckn:
                    return AddendumStatus.FormallyAcknowledged;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Approved:
                    return AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
