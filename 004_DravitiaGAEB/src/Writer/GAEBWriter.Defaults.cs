namespace Dravitia.GAEB.Writer
{
    /// <summary>
    /// The defaults of <see cref="GAEBWriter"/> that the serialization options use
    /// </summary>
    public static partial class GAEBWriter
    {
        /// <summary>
        /// The $"default application programm url" value is "www.dravitia.example"
        /// </summary>
        public const string DEFAULT_APPLICATION_PROGRAMM_URL = "www.dravitia.example";
    }
}
