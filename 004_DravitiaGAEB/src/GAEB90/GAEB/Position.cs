using System.Collections.Generic;
using Dravitia.GAEB.GAEB90.GAEB.PositionComponents;

namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A position (records 21 to 30)
    /// </summary>
    public class Position : GAEB90_File_Element
    {
        /// <summary>
        /// The item number (OZ)
        /// </summary>
        public string ItemNumber { get; set; }

        /// <summary>
        /// The first position kind (POSART1)
        /// </summary>
        public PositionKindOneEnum PositionKind1 { get; set; }

        /// <summary>
        /// The second position kind (POSART2)
        /// </summary>
        public PositionKindTwoEnum PositionKind2 { get; set; }

        /// <summary>
        /// The position type (POSTYP)
        /// </summary>
        public PositionTypeEnum PositionType { get; set; }

        /// <summary>
        /// The base/alternative marker (ZZ)
        /// </summary>
        public AlternativeDescriptor AlternativeDescriptorPosition { get; set; }

        /// <summary>
        /// The unit price has to be broken down (EPAUFGL)
        /// </summary>
        public bool NeedsPriceComposition { get; set; }

        /// <summary>
        /// The surcharge marker (ZUSCHLAG)
        /// </summary>
        public AdditionTypes AdditionType { get; set; }

        /// <summary>
        /// The repetition marker (WIEVOR)
        /// </summary>
        public PositionRepeatEnum RepeatEnum { get; set; }

        /// <summary>
        /// The quantity is entered by the bidder (KZFRMENG)
        /// </summary>
        public bool AmountToBeEnteredByBidder { get; set; }

        /// <summary>
        /// The quantity (MENGE)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// The unit (EINHEIT)
        /// </summary>
        public string UnitTag { get; set; }

        /// <summary>
        /// The addendum number (NACHTRKZ)
        /// </summary>
        public string AddendumTag { get; set; }

        /// <summary>
        /// Text addition by the buyer (TA)
        /// </summary>
        public bool HasBuyerText { get; set; }

        /// <summary>
        /// Text addition by the bidder (TB)
        /// </summary>
        public bool HasBidderText { get; set; }

        /// <summary>
        /// The text system (TEXTSYST)
        /// </summary>
        public TextSystemType TextSystem { get; set; }

        /// <summary>
        /// The standard text number (STLNR)
        /// </summary>
        public string Stlnr { get; set; }

        /// <summary>
        /// The position is withdrawn (POSSTAT)
        /// </summary>
        public bool PositionObsolete { get; set; }

        /// <summary>
        /// The position takes part in labour cost changes (KZBELO)
        /// </summary>
        public bool LabourCostChangeTag { get; set; }

        /// <summary>
        /// The assumed unit price (VEP, VEPZPF)
        /// </summary>
        public decimal? AssumedPrice { get; set; }

        /// <summary>
        /// The assumed total price (VGB)
        /// </summary>
        public decimal? AssumedTotalPrice { get; set; }

        /// <summary>
        /// The assumed free quantity (VFREIEME)
        /// </summary>
        public decimal? AssumedAmount { get; set; }

        /// <summary>
        /// The assumed surcharge rate (VZUSCHP)
        /// </summary>
        public decimal? AssumedAgioRate { get; set; }

        /// <summary>
        /// The assumed surcharge sum (VZUSCHSU)
        /// </summary>
        public decimal? AssumedTotalAgio { get; set; }

        /// <summary>
        /// The offered unit price (EP, EPZPF)
        /// </summary>
        public decimal? OfferedPrice { get; set; }

        /// <summary>
        /// The offered total price (GB)
        /// </summary>
        public decimal? OfferedTotalPrice { get; set; }

        /// <summary>
        /// The offered free quantity (FREIEMEN)
        /// </summary>
        public decimal? OfferedAmount { get; set; }

        /// <summary>
        /// The offered deduction factor (AUFABFAK)
        /// </summary>
        public decimal? OfferedDeductionFactor { get; set; }

        /// <summary>
        /// The offered surcharge rate (ZUSCHPR)
        /// </summary>
        public decimal? OfferedAgioRate { get; set; }

        /// <summary>
        /// The offered surcharge sum (ZUSCHSU)
        /// </summary>
        public decimal? OfferedTotalAgio { get; set; }

        /// <summary>
        /// The sub descriptions (record 24)
        /// </summary>
        public List<SubDescription> SubDescriptions { get; set; }

        /// <summary>
        /// The short texts
        /// </summary>
        public List<ShortText> ShortTexts { get; set; }

        /// <summary>
        /// The long texts
        /// </summary>
        public List<LongText> LongTexts { get; set; }

        /// <summary>
        /// The quantity assignments (record 27)
        /// </summary>
        public List<QuantityAssignment> QuantityAssignments { get; set; }

        /// <summary>
        /// The short reference text (KURZAN)
        /// </summary>
        public string RepeatTextDescription { get; set; }

        /// <summary>
        /// The item number of the repeated position (OZ in record 28)
        /// </summary>
        public string RepeatBaseItemNumber { get; set; }

        /// <summary>
        /// The number of the referenced execution description (AUSNR)
        /// </summary>
        public string RepeatRefExecDescr { get; set; }

        /// <summary>
        /// The labour time (ZEITANS)
        /// </summary>
        public decimal? PriceComponentLabourTime { get; set; }

        /// <summary>
        /// The first price component (EPANTEL1)
        /// </summary>
        public decimal? PriceComponent1 { get; set; }

        /// <summary>
        /// The second price component (EPANTEL2)
        /// </summary>
        public decimal? PriceComponent2 { get; set; }

        /// <summary>
        /// The third price component (EPANTEL3)
        /// </summary>
        public decimal? PriceComponent3 { get; set; }

        /// <summary>
        /// The fourth price component (EPANTEL4)
        /// </summary>
        public decimal? PriceComponent4 { get; set; }
    }
}
