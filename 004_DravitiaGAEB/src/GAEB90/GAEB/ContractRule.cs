namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A contract rule text (records T0, T1, T9)
    /// </summary>
    public class ContractRule : GAEB90_File_Element
    {
        /// <summary>
        /// The text
        /// </summary>
        public string Text { get; set; }
    }
}
