using Dravitia.GAEB.GAEB90.GAEB;
using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB90
{
    /// <summary>
    /// A GAEB 90 file: project information, the elements of the service specification, batch
    /// groups and the contract rules before and after the elements.
    /// </summary>
    public class GAEB_File_90 : GAEB_File
    {
        /// <summary>
        /// The project information (records 00 to 08, 45 to 47 and 99)
        /// </summary>
        public ProjectInformations ProjectInformation { get; set; }

        /// <summary>
        /// The elements of the service specification on the highest level
        /// </summary>
        public List<GAEB90_File_Element> Elements { get; set; } = new List<GAEB90_File_Element>();

        /// <summary>
        /// The batch groups (records 34 and 35)
        /// </summary>
        public List<BatchGroup> BatchGroups { get; set; }

        /// <summary>
        /// The contract rule text before the elements
        /// </summary>
        public ContractRule BeginningContractRule { get; set; }

        /// <summary>
        /// The contract rule text after the elements
        /// </summary>
        public ContractRule EndingContractRule { get; set; }

        public override GaebFileVersion Version => GaebFileVersion.Gaeb90;

        /// <summary>
        /// GAEB 90 knows no commerce exchange phases
        /// </summary>
        public override bool IsCommerceExchangePhase => false;

        public override string DetailedVersion => null;

        public override GaebExchangePhase ExchangePhase
        {
            get
            {
                switch (ProjectInformation?.ExchangePhase)
                {
                    case DataExchangePhase.D81:
                        return GaebExchangePhase.Phase81;
                    case DataExchangePhase.D82:
                        return GaebExchangePhase.Phase82;
                    case DataExchangePhase.D83:
                        return GaebExchangePhase.Phase83;
                    case DataExchangePhase.D84:
                        return GaebExchangePhase.Phase84;
                    case DataExchangePhase.D85:
                        return GaebExchangePhase.Phase85;
                    case DataExchangePhase.D86:
                        return GaebExchangePhase.Phase86;
                    default:
                        return GaebExchangePhase.Unknown;
                }
            }
        }

        /// <summary>
        /// GAEB 90 files carry no program name
        /// </summary>
        public override string ProgName => null;

        /// <summary>
        /// GAEB 90 files carry no program system
        /// </summary>
        public override string ProgSystem => null;
    }
}
