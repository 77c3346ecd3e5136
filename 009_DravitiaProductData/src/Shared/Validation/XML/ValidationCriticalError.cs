namespace Dravitia.ProductData.Shared.Validation.XML
{/// <summary>
 /// A critical error that occurred
 /// </summary>
    public class ValidationCriticalError : ValidationResultBase
    {/// <inheritdoc />
        /// <summary>
        /// Used for failures that are not tied to a schema rule.
        /// </summary>
        public override ResultType ResultType => ResultType.CriticalError;
    }
}
