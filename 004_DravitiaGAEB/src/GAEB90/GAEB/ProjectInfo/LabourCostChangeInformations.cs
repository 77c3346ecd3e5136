namespace Dravitia.GAEB.GAEB90.GAEB.ProjectInfo
{
    /// <summary>
    /// A labour cost change (records 45 to 47)
    /// </summary>
    public class LabourCostChangeInformations
    {
        /// <summary>
        /// The element the change applies to
        /// </summary>
        public AffectingElementEnum AffectingElement { get; set; }

        /// <summary>
        /// The item number of the group (OZ)
        /// </summary>
        public string ServSpecIdentifier { get; set; }

        /// <summary>
        /// The batch number (LOSNR)
        /// </summary>
        public string BatchIdentifier { get; set; }

        /// <summary>
        /// The batch group number (LOSGRNR)
        /// </summary>
        public string BatchGroupIdentifier { get; set; }

        /// <summary>
        /// The label of the decisive wages (LAENTEXT)
        /// </summary>
        public string LabelOfDecisiveWages { get; set; }

        /// <summary>
        /// The assumed change in cents per hour (FILOAEND)
        /// </summary>
        public decimal? AssumedCostChange { get; set; }

        /// <summary>
        /// The change rate (AENDSATZ)
        /// </summary>
        public decimal? CostChange { get; set; }

        /// <summary>
        /// The wage sum for the change (AUFLOHN)
        /// </summary>
        public decimal? SumCostChange { get; set; }

        /// <summary>
        /// The own share (SEBETEIL)
        /// </summary>
        public decimal? SelfPart { get; set; }

        /// <summary>
        /// The revenue wage sum (ERSTLOHN)
        /// </summary>
        public decimal? RevenueSum { get; set; }
    }
}
