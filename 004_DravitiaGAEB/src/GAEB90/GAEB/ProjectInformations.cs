using System.Collections.Generic;
using Dravitia.GAEB.GAEB90.GAEB.ProjectInfo;

namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The project information of a GAEB 90 file (records 00 to 08, 45 to 47, 99)
    /// </summary>
    public class ProjectInformations
    {
        /// <summary>
        /// The data exchange phase (DP)
        /// </summary>
        public DataExchangePhase ExchangePhase { get; set; }

        /// <summary>
        /// Long (L) or short (K) version (KURZLANG)
        /// </summary>
        public bool? IsLongVersion { get; set; }

        /// <summary>
        /// The information of records 00 to 08
        /// </summary>
        public Informations Information { get; set; }

        /// <summary>
        /// The closing record 99
        /// </summary>
        public FinishingDescriptions FinishingDescription { get; set; }

        /// <summary>
        /// The labour cost change of the whole service specification (record 47)
        /// </summary>
        public LabourCostChangeInformations WholeServSpecLabourCostChangeInformation { get; set; }

        /// <summary>
        /// The labour cost changes of single elements (records 45, 46)
        /// </summary>
        public List<LabourCostChangeInformations> LabourCostChangeInformation { get; set; } = new List<LabourCostChangeInformations>();
    }
}
