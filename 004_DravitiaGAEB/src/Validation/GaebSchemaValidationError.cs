namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// Represents an xml schema validation error
    /// </summary>
    public class GaebSchemaValidationError : GaebValidationResultBase
    {
        /// <summary>
        /// The <see cref="ResultType"/> of the result
        /// </summary>
        public override ResultType ResultType => ResultType.XmlSchemaError;

        /// <summary>
        /// The line number the exception is reported on
        /// </summary>
        public int LineNumber { get; set; }
        /// <summary>
        /// The line position the exception is reported on
        /// </summary>
        public int LinePosition { get; set; }
    }
}
