namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// The base object for all Gaeb xml schema validation errors
    /// </summary>
    public abstract class GaebValidationResultBase
    {
        /// <summary>
        /// The message the validation returned
        /// </summary>
        public string ResultMessage { get; set; }

        /// <summary>
        /// The type of the result identified
        /// </summary>
        public abstract ResultType ResultType { get; }
    }
}
