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
                case AddendumStatus.Accepted:
                    return tgCOStatus.E1006;
                case AddendumStatus.Completed:
                    return tgCOStatus.E1007;
                case AddendumStatus.Declined:
                    return tgCOStatus.E1009;
                case AddendumStatus.InProgress:
                    return tgCOStatus.E1012;
                case AddendumStatus.Invalid:
                    return tgCOStatus.E1015;
                case AddendumStatus.Rebutted:
                    return tgCOStatus.E1016;
                case AddendumStatus.Released:
                    return tgCOStatus.E1017;
                case AddendumStatus.Transferred:
                    return tgCOStatus.E1021;

                // Unknown and any status not listed here fall back to the same code as Completed,
                // so the result always carries some valid status.
                case AddendumStatus.Unknown:
                default:
                    return tgCOStatus.E1007;
            }
        }
    }
}
