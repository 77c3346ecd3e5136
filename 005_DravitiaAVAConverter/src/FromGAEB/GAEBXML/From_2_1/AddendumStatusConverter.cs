/*
 * Translates the addendum status code of a GAEB XML 2.1 file into the converter's own
 * AddendumStatus value. It is an extension method on the schema enum, so a caller can write
 * status.ToAvaAddendumStatus() on any tgCOStatus.
 */
using Dravitia.AVA.Contents;
using GAEBSchemaV21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Any unknown status maps to Unknown instead of throwing.
        /// </summary>
        public static AddendumStatus ToAvaAddendumStatus(this GAEBSchemaV21.tgCOStatus gaebStatus)
        {
            // Each of the eight schema codes has its own target value, so no two known codes
            // collapse into the same status. Only the default branch gathers several inputs into
            // one result.
            switch (gaebStatus)
            {
                case GAEBSchemaV21.tgCOStatus.Recog:
                    return AddendumStatus.Recognized;
                case GAEBSchemaV21.tgCOStatus.Filed:
                    return AddendumStatus.Filed;
                case GAEBSchemaV21.tgCOStatus.Offered:
                    return AddendumStatus.Offered;
                case GAEBSchemaV21.tgCOStatus.Withdrawn:
                    return AddendumStatus.Withdrawn;
                case GAEBSchemaV21.tgCOStatus.Rejected:
                    return AddendumStatus.Rejected;
                case GAEBSchemaV21.tgCOStatus.ObjToRecj:
                    return AddendumStatus.RejectionObjected;
                case GAEBSchemaV21.tgCOStatus.FormAckn:
                    return AddendumStatus.FormallyAcknowledged;
                case GAEBSchemaV21.tgCOStatus.Approved:
                    return AddendumStatus.Approved;
                // Any value outside the eight known codes becomes Unknown instead of throwing.
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
