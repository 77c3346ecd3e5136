using Dravitia.AVA.Contents;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Each status enum member maps to one addendum status; any value outside Item0 to Item7
        /// becomes Unspezifiziert rather than throwing.
        /// </summary>
        public static AddendumStatus ToAvaAddendumStatus(this GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item0:
                    return AddendumStatus.Angelegt;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item1:
                    return AddendumStatus.DatenAnAuftraggeberUebermittelt;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item2:
                    return AddendumStatus.VonAuftraggeberAngenommen;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item3:
                    return AddendumStatus.VonAuftraggeberTeilangenommen;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item4:
                    return AddendumStatus.VonAuftraggeberAbgelehnt;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item5:
                    return AddendumStatus.VonAuftragnehmerZurueckgezogen;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item6:
                    return AddendumStatus.VonAuftraggeberEingeschraenktAngenommen;
                case GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCOStatus.Item7:
                    return AddendumStatus.VonAuftragnehmerBestaetigt;
                default:
                    return AddendumStatus.Unspezifiziert;
            }
        }
    }
}
