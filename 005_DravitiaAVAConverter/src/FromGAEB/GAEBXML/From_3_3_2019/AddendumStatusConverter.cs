using System;
using g = Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019
{
    /// <summary>
    /// Maps schema 3.3 change-order status codes to the internal addendum status.
    /// </summary>
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Every listed status maps to its matching addendum status; the RFI variants map to the
        /// cancel statuses with and without reason.
        /// </summary>
        public static Contents.AddendumStatus ToAvaAddendumStatus(this g.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case g.tgCOStatus.Distributed:
                    return Contents.AddendumStatus.Distributed;
                case g.tgCOStatus.Freelaned:
                    return Contents.AddendumStatus.Freelaned;
                case g.tgCOStatus.Under_Discussion:
                    return Contents.AddendumStatus.UnderDiscussion;
                case g.tgCOStatus.Passed_to_Signatory:
                    return Contents.AddendumStatus.PassedToSignatory;
                case g.tgCOStatus.Finalized_with_COItemType:
                    return Contents.AddendumStatus.FinalizedWithCOItemType;
                case g.tgCOStatus.Accepted:
                    return Contents.AddendumStatus.Accepted;
                case g.tgCOStatus.Canceled_with_RFI:
                    return Contents.AddendumStatus.CanceledWithReasonForInnovation;
                case g.tgCOStatus.Canceled_without_RFI:
                    return Contents.AddendumStatus.CanceledWithoutReasonForInnovation;
                // Any value not listed, including future additions, becomes NotDefined instead of
                // throwing.
                default:
                    return Contents.AddendumStatus.Unknown;
            }
        }
    }
}
