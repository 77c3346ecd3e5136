using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3
{
    /// <summary>
    /// Maps change-order statuses of GAEB XML 3.2 to the program's addendum status.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static AddendumStatus ToAvaAddendumStatus(this Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Besonderer_Leistungswunsch_an_AG:
                    return AddendumStatus.SpecialRequestAtClient;

                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Gemeinsamer_Ortstermin:
                    return AddendumStatus.JointSiteVisit;

                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Zusageantrag_gemeinsame_Feststellung:
                    return AddendumStatus.ApplicationForCommitment;

                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Aufmship_vom_AN_eingereicht:
                    return AddendumStatus.SubmittedByContractor;

                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Aufmaship_an_Leistungsbemessung:
                    return AddendumStatus.SubmittedToMeasurement;

                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Bestellt_beauftraget:
                    return AddendumStatus.Ordered;

                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Ausgeführt:
                    return AddendumStatus.Executed;

                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgCOStatus.Abgeschlossen:
                    return AddendumStatus.Closed;

                // Unmapped or newly added schema values fall back to None instead of throwing, so
                // unknown statuses still import.
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
