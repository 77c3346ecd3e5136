using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3
{
    /// <summary>
    /// Maps GAEB change order statuses onto addendum statuses; any status without a case becomes
    /// Unknown.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static AddendumStatus ToAvaAddendumStatus(this tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case tgCOStatus.Ablehnung:
                    return AddendumStatus.NoBasisForContractModification;
                case tgCOStatus.Auftragsangebot:
                    return AddendumStatus.OfferFromContractor;
                case tgCOStatus.Auftragserteilung:
                    return AddendumStatus.CommissionContractor;
                case tgCOStatus.Ausfuehrung:
                    return AddendumStatus.CarryingOut;
                case tgCOStatus.Bauherrnangebot:
                    return AddendumStatus.OfferedByContractor;
                case tgCOStatus.Behandeln:
                    return AddendumStatus.ToBeTreated;
                case tgCOStatus.Rückgabe:
                    return AddendumStatus.Return;
                case tgCOStatus.Positionsangebot:
                    return AddendumStatus.PositionalOffer;
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
