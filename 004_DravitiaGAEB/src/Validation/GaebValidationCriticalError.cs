namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// Outlines an error that occured when deserializing an GAEB file
    /// </summary>
    public class GaebValidationCriticalError : GaebValidationResultBase
    {
        /// <summary>
        /// The <see cref="ResultType"/> of the result
        /// </summary>
        public override ResultType ResultType => ResultType.CriticalError;
    }
}
