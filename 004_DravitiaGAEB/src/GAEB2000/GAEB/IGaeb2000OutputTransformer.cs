namespace Dravitia.GAEB.GAEB2000.GAEB
{
    /// <summary>
    /// Lets the library's caller change how numerical field values are written to a GAEB 2000 file.
    /// </summary>
    public interface IGaeb2000OutputTransformer
    {
        /// <summary>
        /// Returns the text to write for the value of the field <paramref name="fieldName"/> in the element
        /// <paramref name="parentName"/>, or null to keep the field's own format.
        /// </summary>
        string TransformNumericalValue(decimal? value, string fieldName, string parentName);
    }
}
