namespace Dravitia.ProductData.Shared.Validation.XML
{/// <summary>
 /// Schema validation error for the current data
 /// </summary>
    public class SchemaValidationError : ValidationResultBase
    {/// <inheritdoc />
        /// <summary>
        /// The result type is fixed per class; line number and position point at where the error
        /// occurred.
        /// </summary>
        public override ResultType ResultType { get; } = ResultType.XmlSchemaError;
        /// <summary>
        /// The line number in the source document where the error occurred
        /// </summary>
        public int LineNumber { get; set; }
        /// <summary>
        /// The line position in the source document where the error occurred
        /// </summary>
        public int LinePosition { get; set; }
    }
}
