namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The base/alternative marker of a position (ZZ) or group (ZZV)
    /// </summary>
    public class AlternativeDescriptor
    {
        /// <summary>
        /// The three-character number of the base/alternative group
        /// </summary>
        public string BasicAlternativeGroup { get; set; }

        /// <summary>
        /// The one-digit number of the alternative
        /// </summary>
        public int? IDofAlternative { get; set; }
    }
}
