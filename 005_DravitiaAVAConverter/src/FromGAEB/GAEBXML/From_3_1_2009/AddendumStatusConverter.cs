/*
 * Maps a GAEB XML 3.1 change-order status to the matching AVA addendum status, one case per known
 * code. The method is an extension, so callers can write gaebStatus.ToAvaAddendumStatus().
 */
namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Every path returns a value, so the method never throws. The eight named GAEB codes each
        /// map to exactly one AVA status.
        /// </summary>
        public static Dravitia.AVA.Contents.AddendumStatus ToAvaAddendumStatus(this Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.Recog:
                    return Dravitia.AVA.Contents.AddendumStatus.Recognized;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.Filed:
                    return Dravitia.AVA.Contents.AddendumStatus.Filed;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.Offered:
                    return Dravitia.AVA.Contents.AddendumStatus.Offered;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.Withdrawn:
                    return Dravitia.AVA.Contents.AddendumStatus.Withdrawn;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.Rejected:
                    return Dravitia.AVA.Contents.AddendumStatus.Rejected;
                // The GAEB code ObjToRecj maps to RejectionObjected.
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.ObjToRecj:
                    return Dravitia.AVA.Contents.AddendumStatus.RejectionObjected;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.FormAckn:
                    return Dravitia.AVA.Contents.AddendumStatus.FormallyAcknowledged;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.Approved:
                    return Dravitia.AVA.Contents.AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return Dravitia.AVA.Contents.AddendumStatus.Unknown;
            }
        }
    }
}
