using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    /// <summary>
    /// Maps addendum states to change-order status codes.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static tgCOStatus ToGaebCOStatus(this AddendumStatus addendumStatus)
        {
            switch (addendumStatus)
            {
                case AddendumStatus.Accepted:
                    return tgCOStatus.accepted;

                case AddendumStatus.Ordered:
                    return tgCOStatus.order;

                case AddendumStatus.Rejected:
                    return tgCOStatus.reject;

                case AddendumStatus.Drafted:
                    return tgCOStatus.draft;

                case AddendumStatus.Pending:
                    return tgCOStatus.request;

                case AddendumStatus.ProofSubmitted:
                    return tgCOStatus.verification;

                case AddendumStatus.PendingByClient:
                    return tgCOStatus.clrequest;

                case AddendumStatus.PendingByContractor:
                    return tgCOStatus.conrequest;

                // Any state not listed above is exported as an ordered change order.
                default:
                    return tgCOStatus.order;
            }
        }
    }
}
