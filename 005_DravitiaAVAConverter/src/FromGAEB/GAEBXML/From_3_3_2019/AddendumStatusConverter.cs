/*
 * Translates the 3.3 schema's change-order status codes into the converter's own addendum status.
 * It is an extension method on the schema enum, so a caller writes status.ToAvaAddendumStatus()
 * and always gets a value back. Each case is a fixed one-to-one pair, with no cast or lookup
 * table.
 */
using System;
using g = Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Every listed status maps to its matching addendum status; any other becomes Unknown.
        /// </summary>
        public static Contents.AddendumStatus ToAvaAddendumStatus(this g.tgCOStatus gaebStatus)
        {
            // The match is by enum member, not by numeric value, so a member added to either enum
            // needs its own case here, or it lands in the default branch.
            switch (gaebStatus)
            {
                case g.tgCOStatus.Recog:
                    return Contents.AddendumStatus.Recognized;
                case g.tgCOStatus.Filed:
                    return Contents.AddendumStatus.Filed;
                case g.tgCOStatus.Offered:
                    return Contents.AddendumStatus.Offered;
                case g.tgCOStatus.Withdrawn:
                    return Contents.AddendumStatus.Withdrawn;
                case g.tgCOStatus.Rejected:
                    return Contents.AddendumStatus.Rejected;
                case g.tgCOStatus.ObjToRecj:
                    return Contents.AddendumStatus.RejectionObjected;
                case g.tgCOStatus.FormAckn:
                    return Contents.AddendumStatus.FormallyAcknowledged;
                case g.tgCOStatus.Approved:
                    return Contents.AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return Contents.AddendumStatus.Unknown;
            }
        }
    }
}
