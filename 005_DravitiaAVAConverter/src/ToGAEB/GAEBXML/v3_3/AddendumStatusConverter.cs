using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Maps each addendum status to its exchange equivalent.
        /// </summary>
        public static tgCOStatus ToGaebCOStatus(this AddendumStatus addendumStatus)
        {
            switch (addendumStatus)
            {
                case AddendumStatus.Offered:
                    return tgCOStatus.Offered;
                case AddendumStatus.Accepted:
                    return tgCOStatus.Accepted;
                case AddendumStatus.Rejected:
                    return tgCOStatus.Rejected;
                case AddendumStatus.Refused:
                    return tgCOStatus.Refused;
                case AddendumStatus.Unsolicited:
                    return tgCOStatus.Unsolicited;
                case AddendumStatus.Cancelled:
                    return tgCOStatus.Cancelled;
                case AddendumStatus.Draft:
                    return tgCOStatus.Draft;
                case AddendumStatus.Ordered:
                    return tgCOStatus.Ordered;
                // Any value not listed falls back to Accepted.
                default:
                    return tgCOStatus.Accepted;
            }
        }
    }
}
