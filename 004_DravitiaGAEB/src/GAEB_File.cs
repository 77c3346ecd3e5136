namespace Dravitia.GAEB
{
    /// <summary>
    /// The base class for all GAEB files
    /// </summary>
    public abstract class GAEB_File
    {
        /// <summary>
        /// The GAEB version of the file
        /// </summary>
        public abstract GaebFileVersion Version { get; }

        /// <summary>
        /// True if the exchange phase is a commerce exchange phase
        /// </summary>
        public abstract bool IsCommerceExchangePhase { get; }

        /// <summary>
        /// The detailed version of the file
        /// </summary>
        public abstract string DetailedVersion { get; }

        /// <summary>
        /// The exchange phase of the file
        /// </summary>
        public abstract GaebExchangePhase ExchangePhase { get; }

        /// <summary>
        /// The name of the program that created the file
        /// </summary>
        public abstract string ProgName { get; }

        /// <summary>
        /// The program system that created the file
        /// </summary>
        public abstract string ProgSystem { get; }
    }
}
