namespace Dravitia.ProductData.Shared.Validation.XML
{
    /// <summary>
    /// A base class for validation results
    /// </summary>
    public abstract class ValidationResultBase
    {
        /// <summary>
        /// The result type
        /// </summary>
        public abstract ResultType ResultType { get; }

        /// <summary>
        /// The validation results message
        /// </summary>
        public string ResultMessage { get; set; }
    }
}
