namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// Base of the elements of a GAEB 90 service specification
    /// </summary>
    public abstract class GAEB90_File_Element
    {
        /// <summary>
        /// The reading order of the element in the file
        /// </summary>
        public int Order { get; set; }
    }
}
