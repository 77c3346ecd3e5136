namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The item number mask (OZMASKE): the lengths of the tiers of an item number
    /// </summary>
    public class ItemNumberSchema
    {
        /// <summary>
        /// Length of the first group tier (1)
        /// </summary>
        public int FirstTierLength { get; set; }

        /// <summary>
        /// Length of the second group tier (2)
        /// </summary>
        public int SecondTierLength { get; set; }

        /// <summary>
        /// Length of the third group tier (3)
        /// </summary>
        public int ThirdTierLength { get; set; }

        /// <summary>
        /// Length of the fourth group tier (4)
        /// </summary>
        public int FourthTierLength { get; set; }

        /// <summary>
        /// Length of the position number (P)
        /// </summary>
        public int PositionIdLength { get; set; }

        /// <summary>
        /// Length of the index (I)
        /// </summary>
        public int IndexLength { get; set; }
    }
}
