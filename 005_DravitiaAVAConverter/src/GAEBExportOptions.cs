using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter
{
    /// <summary>
    /// Export settings shared by all target formats. Use either the parameterless constructor for
    /// defaults or the phase constructor for a preset, and change single properties afterwards if
    /// needed.
    /// </summary>
    public class GAEBExportOptions
    {
        /// <summary>
        /// Exports the global export timestamp to be the current time rather than keeping
        /// the one set in the project's service specification. Set this to false to keep
        /// the original timestamps on export.
        /// Defaults to true
        /// </summary>
        public bool SetServiceSpecificationDateToNowOnExport { get; set; } = true;
        public bool IncludePrices { get; set; } = true;
        public bool IncludeCurrencyInformation { get; set; } = true;
        public bool IncludeDescription { get; set; } = true;
        /// <summary>
        /// By default, non-default <seealso cref="Dravitia.AVA.Contents.PriceComponentType"/> values
        /// are exported with names to allow (re)importing of e.g. custom profit or loss entries.
        /// Defaults to true
        /// </summary>
        public bool IncludePriceComponentNamesAndCount { get; set; } = true;

        /// <summary>
        /// By default, GAEB export will create an ItemNumberSchema if the current ItemNumberSchema is
        /// invalid or non-existing. This option can be used to disable this option.
        /// Defaults to true
        /// </summary>
        public bool RebuildItemNumberSchemaForExportIfInvalid { get; set; } = true;

        /// <summary>
        /// With this option, a complete rebuild of the item number schema will be triggered if 
        /// the schema is null and RebuildItemNumberSchemaForExportIfInvalid is set to true.
        /// Some converters conserve their custom ItemNumberSchema, and in this case it would
        /// be safe to set this value to false so this custom schema is kept.
        /// </summary>
        public bool ConsiderNullItemNumberSchemaAsInvalidForRebuildOperation { get; set; } = true;

        /// <summary>
        /// Options specific to the GAEB2000 exports
        /// </summary>
        public GAEB2000ExportOptions Gaeb2000Options { get; set; } = new GAEB2000ExportOptions();

        /// <summary>
        /// Options specific to the GAEBXML 3.2 exports
        /// </summary>
        public GAEBXML_V3_2_ExportOptions GaebxmlV32Options { get; set; } = new GAEBXML_V3_2_ExportOptions();

        public GAEBExportOptions()
        {
        }

        /// <summary>
        /// Presets the options for one exchange phase. None keeps the plain property defaults. Any
        /// value without a case throws, so each phase added to the enum needs a case here.
        /// </summary>
        public GAEBExportOptions(GAEBTargetExchangePhase targetExchangePhase)
        {
            switch (targetExchangePhase)
            {
                case GAEBTargetExchangePhase.Base:
                    InitializeForBase();
                    break;
                case GAEBTargetExchangePhase.OfferRequest:
                    InitializeForOfferRequest();
                    break;
                case GAEBTargetExchangePhase.Offer:
                    InitializeForOffer();
                    break;
                case GAEBTargetExchangePhase.Grant:
                    InitializeForGrant();
                    break;
                case GAEBTargetExchangePhase.CostEstimate:
                    InitializeForCostEstimate();
                    break;
                case GAEBTargetExchangePhase.SideOffer:
                    InitializeForSideOffer();
                    break;
                case GAEBTargetExchangePhase.None:
                    break;
                default:
                    throw new System.ArgumentException($"{nameof(targetExchangePhase)} is not currently supported.");
            }
        }

        /// <summary>
        /// This is left at the enum's default value unless a phase initializer sets it, so options
        /// built with the parameterless constructor carry no explicit phase.
        /// </summary>
        public Contents.ServiceSpecificationContents.ExchangePhase TargetExchangePhase { get; set; }

        /// <summary>
        /// When exporting complementing data for positions (i.e. <see cref="Position.TaxRate"/>),
        /// exports this data into the project's <see cref="Catalogue"/> <see cref="CatalogueElementType.ComplementingPositionData"/>
        /// Default: false
        /// </summary>
        public bool WriteOriginalComplementingPositionDataIntoCatalogues { get; set; }

        /// <summary>
        /// Initializes for the phase according to DA (DATEN ARALE) http://www.gaeb.de/14.htm
        /// </summary>
        private void InitializeForBase()
        {
            IncludePrices = true;
            IncludeCurrencyInformation = true;
            IncludeDescription = true;
            TargetExchangePhase = ExchangePhase.Base;
            IncludePriceComponentNamesAndCount = true;
            // Each preset replaces the whole GAEBXML 3.2 options object. Any property not listed
            // here falls back to its declared default and not to an earlier value, so listing all
            // relevant flags matters.
            GaebxmlV32Options = new GAEBXML_V3_2_ExportOptions
            {
                IncludeUpBkdn = true,
                ForceServSpecGroupShortTextOutput = true,
                ForceBoQInfoLblBoQ = true,
                ForceBoQInfoName = true,
                ForceExecutionPerfLblOutput = true,
                IncludeAmountToBeEnteredByBidder = false,
                DontIncludeQuantityWhenAmountToBeEnteredByBidder = false,
                ForceRequireQuantityUnit = false,
                IncludeShortOrLongtextIndicator = true,
                IncludeSubDescriptionIndicator = true,
                IncludeComplementedInformation = true,
                IncludeProjectDescription = true,
                IncludeSubmissionInformation = true,
                IncludeBidder = true,
                IncludeOwner = true,
                WritePositionAlternativeDescriptor = true,
                IncludeServiceSpecificationDate = false,
                IncludeCommissionStatus = false,
                IncludeQuantityUnit = true,
                IncludeWarrantyInformation = false
            };
        }

        /// <summary>
        /// Initializes for the phase according to ANG (ANGEBOTSAUFForderung) http://www.gaeb.de/14.htm
        /// </summary>
        private void InitializeForOfferRequest()
        {
            // An offer request goes out without prices, because the bidder fills them in. That is
            // also why the bidder is left out and the amount-to-be-entered flags are turned on.
            IncludePrices = false;
            IncludeCurrencyInformation = true;
            IncludeDescription = true;
            TargetExchangePhase = ExchangePhase.OfferRequest;
            IncludePriceComponentNamesAndCount = true;
            GaebxmlV32Options = new GAEBXML_V3_2_ExportOptions
            {
                IncludeUpBkdn = true,
                ForceServSpecGroupShortTextOutput = true,
                ForceBoQInfoLblBoQ = true,
                ForceBoQInfoName = true,
                ForceExecutionPerfLblOutput = true,
                IncludeAmountToBeEnteredByBidder = true,
                DontIncludeQuantityWhenAmountToBeEnteredByBidder = true,
                ForceRequireQuantityUnit = true,
                IncludeShortOrLongtextIndicator = true,
                IncludeSubDescriptionIndicator = true,
                IncludeComplementedInformation = true,
                IncludeProjectDescription = true,
                IncludeSubmissionInformation = true,
                IncludeBidder = false,
                IncludeOwner = true,
                WritePositionAlternativeDescriptor = true,
                IncludeServiceSpecificationDate = true,
                IncludeCommissionStatus = false,
                IncludeQuantityUnit = true,
                IncludeEstimatedQuantity = false,
                ExportPositionPriceCatalogueData = false
            };
        }

        /// <summary>
        /// Initializes for the phase according to AG (ANGEBot) http://www.gaeb.de/14.htm
        /// </summary>
        private void InitializeForOffer()
        {
            // An offer returns prices but drops the description, the currency and most of the
            // tender structure. Nearly every flag is set explicitly to false, because their
            // declared defaults are true.
            IncludePrices = true;
            IncludeCurrencyInformation = false;
            IncludeDescription = false;
            TargetExchangePhase = ExchangePhase.Offer;
            IncludePriceComponentNamesAndCount = false;
            GaebxmlV32Options = new GAEBXML_V3_2_ExportOptions
            {
                IncludeUpBkdn = false,
                ForceServSpecGroupShortTextOutput = false,
                ForceBoQInfoLblBoQ = false,
                ForceBoQInfoName = false,
                ForceExecutionPerfLblOutput = false,
                IncludeAmountToBeEnteredByBidder = false,
                DontIncludeQuantityWhenAmountToBeEnteredByBidder = true,
                ForceRequireQuantityUnit = false,
                IncludeShortOrLongtextIndicator = false,
                IncludeSubDescriptionIndicator = false,
                IncludeComplementedInformation = false,
                IncludeProjectDescription = false,
                IncludeSubmissionInformation = false,
                IncludeBidder = true,
                IncludeOwner = false,
                WritePositionAlternativeDescriptor = false,
                IncludeServiceSpecificationDate = false,
                IncludeCommissionStatus = false,
                IncludeQuantityUnit = false,
                IncludeExecutionDates = false,
                IncludeContractData = false,
                IncludeTypeOfApproval = false,
                IncludeBidderCommentAllowedIndicator = false,
                IncludeProjectCatalogues = false,
                IncludePositionLumpSumIndicator = false,
                IncludeStandardizedDescription = false,
                IncludeSiderOffersAllowedIndicator = false,
                IncludeClassification = false,
                IncludeQuantityAssignments = false,
                IncludeServiceType = false,
                IncludeNotOfferedStatus = true,
                IncludeRepetitionInfo = false,
                IncludeSite = false,
                IncludeEstimatedQuantity = false,
                IncludeWarrantyInformation = false,
                ExportPositionPriceCatalogueData = false
            };
        }

        /// <summary>
        /// Initializes for the phase according to VG (VERGabe) http://www.gaeb.de/14.htm
        /// </summary>
        private void InitializeForGrant()
        {
            IncludePrices = true;
            IncludeCurrencyInformation = true;
            IncludeDescription = true;
            TargetExchangePhase = ExchangePhase.Grant;
            IncludePriceComponentNamesAndCount = true;
            GaebxmlV32Options = new GAEBXML_V3_2_ExportOptions
            {
                IncludeUpBkdn = true,
                ForceServSpecGroupShortTextOutput = true,
                ForceBoQInfoLblBoQ = false,
                ForceBoQInfoName = false,
                ForceExecutionPerfLblOutput = false,
                IncludeAmountToBeEnteredByBidder = true,
                DontIncludeQuantityWhenAmountToBeEnteredByBidder = false,
                ForceRequireQuantityUnit = false,
                IncludeShortOrLongtextIndicator = true,
                IncludeSubDescriptionIndicator = true,
                IncludeComplementedInformation = true,
                IncludeProjectDescription = true,
                IncludeSubmissionInformation = false,
                IncludeBidder = true,
                IncludeOwner = true,
                WritePositionAlternativeDescriptor = true,
                IncludeServiceSpecificationDate = true,
                IncludeCommissionStatus = true,
                IncludeQuantityUnit = true,
                ExportPositionPriceCatalogueData = false
            };
        }

        /// <summary>
        /// Initializes for the phase according to NEB (NEBenangebot) http://www.gaeb.de/14.htm
        /// </summary>
        private void InitializeForSideOffer()
        {
            // The side offer is built on the grant preset and then overrides only the phase and
            // the flags listed below. A change to InitializeForGrant therefore also changes side
            // offers.
            InitializeForGrant();
            TargetExchangePhase = ExchangePhase.SideOffer;
            GaebxmlV32Options.IncludeAmountToBeEnteredByBidder = false;
            GaebxmlV32Options.IncludeOwner = false;
            GaebxmlV32Options.IncludeContractData = false;
            GaebxmlV32Options.IncludeExecutionDates = false;
            GaebxmlV32Options.IncludeCommissionStatus = false;
            GaebxmlV32Options.IncludeTypeOfApproval = false;
            GaebxmlV32Options.IncludeBidderCommentAllowedIndicator = false;
            GaebxmlV32Options.IncludeEstimatedQuantity = false;
            GaebxmlV32Options.IncludeWarrantyInformation = false;
            GaebxmlV32Options.ExportPositionPriceCatalogueData = false;
        }

        /// <summary>
        /// Initializes for the phase according to KA (KostenAnschlag) http://www.gaeb.de/14.htm
        /// </summary>
        private void InitializeForCostEstimate()
        {
            // The cost estimate is also built on the grant preset. It differs only in the phase,
            // in leaving out the site and in exporting the position price catalogue data.
            InitializeForGrant();
            TargetExchangePhase = ExchangePhase.CostEstimate;
            GaebxmlV32Options.IncludeSite = false;
            GaebxmlV32Options.ExportPositionPriceCatalogueData = true;
        }

        /// <summary>
        /// These options apply only to the GAEB2000 writers; GAEB90 and the XML writers do not
        /// receive them directly.
        /// </summary>
        public class GAEB2000ExportOptions
        {
            /// <summary>
            /// When detailed texts are given (Text Champions 01 and 09), this will
            /// write them out even when sending out the file for commerce; this is only
            /// true for the commerce version of GAEB2000.
            /// NOTE: This cannot be re-imported by this converter, but is valid for other
            /// converters.
            /// </summary>
            public bool IncludeNoteTextsInCommerceExchange { get; set; }
        }

        /// <summary>
        /// Flags read by the GAEBXML writers. Most of them default to true, which is why the phase
        /// presets switch them off explicitly.
        /// </summary>
        public class GAEBXML_V3_2_ExportOptions
        {
            /// <summary>
            /// Exports UpBkdns.
            /// Defaults to true
            /// </summary>
            public bool IncludeUpBkdn { get; set; } = true;

            public bool ExportQtyDeterm { get; set; } = false;

            /// <summary>
            /// Exports the AmountToBeEntered flag (Price can be entered by the bidder)
            /// Defaults to true
            /// </summary>
            public bool IncludeAmountToBeEnteredByBidder { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeShortOrLongtextIndicator { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeSubDescriptionIndicator { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeComplementedInformation { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeProjectDescription { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeSubmissionInformation { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeSite { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeBidder { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeOwner { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeQuantityUnit { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeCommissionStatus { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool WritePositionAlternativeDescriptor { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeServiceSpecificationDate { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeExecutionDates { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeContractData { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeTypeOfApproval { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeBidderCommentAllowedIndicator { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeSiderOffersAllowedIndicator { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeProjectCatalogues { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludePositionLumpSumIndicator { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeStandardizedDescription { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeClassification { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeQuantityAssignments { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeServiceType { get; set; } = true;

            /// <summary>
            /// These flags have no initializer and so default to false. They change the output only
            /// when a caller or a phase preset turns them on.
            /// </summary>
            public bool ForceServSpecGroupShortTextOutput { get; set; }

            public bool ForceBoQInfoLblBoQ { get; set; }

            public bool ForceBoQInfoName { get; set; }

            public bool ForceExecutionPerfLblOutput { get; set; }

            public bool DontIncludeQuantityWhenAmountToBeEnteredByBidder { get; set; }

            public bool ForceRequireQuantityUnit { get; set; }

            public bool TransformLongTextsToOfferRepresentation { get; set; }

            public bool IncludeNotOfferedStatus { get; set; }

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeRepetitionInfo { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeEstimatedQuantity { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool IncludeWarrantyInformation { get; set; } = true;

            /// <summary>
            /// Defaults to true
            /// </summary>
            public bool ExportPositionPriceCatalogueData { get; set; } = true;

            public bool ExcludeBoQID { get; set; }

            public bool ForceIncludeEmptyTextAdditions { get; set; }

            public bool ExportCertificationMark { get; set; }
        }
    }
}
