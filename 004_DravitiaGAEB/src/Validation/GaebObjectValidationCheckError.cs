namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// Contains informations about errors that are discovered when deserializing to an object
    /// </summary>
    public class GaebObjectValidationCheckError : GaebValidationResultBase
    {
        /// <summary>
        /// The <see cref="ResultType"/> of the result
        /// </summary>
        public override ResultType ResultType => ResultType.ObjectValidationError;
        /// <summary>
        /// The element path in the xml file this error was generated in
        /// </summary>
        public string ElementPath { get; set; }
    }
}
