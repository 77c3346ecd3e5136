using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007
{
    /// <summary>
    /// Maps the 2007 change-order status onto the model enum. Values that are not listed become
    /// Unknown rather than throwing.
    /// </summary>
    public static class AddendumStatusConverter
    {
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
