namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// The kind of a <see cref="GaebValidationResultBase"/>
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// A GAEB XML file does not follow its schema
        /// </summary>
        XmlSchemaError,

        /// <summary>
        /// The file could not be read
        /// </summary>
        CriticalError,

        /// <summary>
        /// A line of a GAEB 90 file is not a valid record
        /// </summary>
        LineValidationError,

        /// <summary>
        /// A GAEB 2000 element or field is not valid
        /// </summary>
        ObjectValidationError
    }
}
