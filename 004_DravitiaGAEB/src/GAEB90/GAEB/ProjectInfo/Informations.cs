using System;
using Dravitia.GAEB.GAEB90.GAEB.ProjectInfo.Info;

namespace Dravitia.GAEB.GAEB90.GAEB.ProjectInfo
{
    /// <summary>
    /// The information of records 00 to 08
    /// </summary>
    public class Informations
    {
        /// <summary>
        /// The award number of the buyer (VERGAG)
        /// </summary>
        public string OpeningOfferIdBuyer { get; set; }

        /// <summary>
        /// The data processing number of the buyer (DVNRAG)
        /// </summary>
        public string OpeningItidBuyer { get; set; }

        /// <summary>
        /// The bidder number given by the buyer (BIETERAG)
        /// </summary>
        public string OpeningBidderIdBuyer { get; set; }

        /// <summary>
        /// The award number of the bidder (VERGAN)
        /// </summary>
        public string OpeningOfferIdBidder { get; set; }

        /// <summary>
        /// The data processing number of the bidder (DVNRAN)
        /// </summary>
        public string OpeningItidBidder { get; set; }

        /// <summary>
        /// The item number mask (OZMASKE)
        /// </summary>
        public ItemNumberSchema ItemNumberSchema { get; set; } = new ItemNumberSchema();

        /// <summary>
        /// The GAEB version (VERSDTA)
        /// </summary>
        public string GaebVersionYear { get; set; }

        /// <summary>
        /// The file is split into batches (LOSKZ)
        /// </summary>
        public bool ContainsBatches { get; set; }

        /// <summary>
        /// The name of the service specification (LVBEZ)
        /// </summary>
        public string ServiceSpecDescription { get; set; }

        /// <summary>
        /// The date of the service specification (LVDATUM)
        /// </summary>
        public DateTime ServiceSpecDate { get; set; }

        /// <summary>
        /// The date and time by which offers are due (DATANG, DATUHR)
        /// </summary>
        public DateTime ServiceSpecOfferDate { get; set; }

        /// <summary>
        /// The date of the award (DATZUS)
        /// </summary>
        public DateTime ServiceSpecDecisionDate { get; set; }

        /// <summary>
        /// The file holds prices (KZPREIS)
        /// </summary>
        public bool ContainsPrices { get; set; }

        /// <summary>
        /// The file holds labour cost changes (KZLOHN)
        /// </summary>
        public bool ContainsChangeOfLabourPrice { get; set; }

        /// <summary>
        /// The project label (PROBEZ)
        /// </summary>
        public string LabelingProject { get; set; }

        /// <summary>
        /// The buyer (AGBEZ)
        /// </summary>
        public string LabelingBuyer { get; set; }

        /// <summary>
        /// The bidder (ANBEZ)
        /// </summary>
        public string LabelingBidder { get; set; }

        /// <summary>
        /// The price components and the currency
        /// </summary>
        public PriceInfo PriceInformation { get; set; }

        /// <summary>
        /// The cost centre of the buyer (KOSTENNR)
        /// </summary>
        public string InfoCostIdBuyer { get; set; }

        /// <summary>
        /// The site (LOKALIT)
        /// </summary>
        public string InfoLabelSite { get; set; }

        /// <summary>
        /// The site number (LOKALNR)
        /// </summary>
        public string InfoIdSite { get; set; }

        /// <summary>
        /// The date (DATUM)
        /// </summary>
        public DateTime InfoDate { get; set; }

        /// <summary>
        /// The service type (LBKE)
        /// </summary>
        public string ServiceType { get; set; }
    }
}
