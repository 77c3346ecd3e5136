namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// Contains information about validation errors that can be resolved to a certain line in the Text file
    /// </summary>
    public class GaebLineValidationError : GaebValidationResultBase
    {
        /// <summary>
        /// The <see cref="ResultType"/> of the result
        /// </summary>
        public override ResultType ResultType => ResultType.LineValidationError;

        /// <summary>
        /// The line number in the file the error was generated in
        /// </summary>
        public int LineNumber { get; set; }
    }
}
