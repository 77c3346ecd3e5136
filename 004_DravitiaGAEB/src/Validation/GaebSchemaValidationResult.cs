using System.Collections.Generic;
using System.Linq;

namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// Represents the result of a gaeb schema validation
    /// </summary>
    public class GaebSchemaValidationResult
    {
        /// <summary>
        /// Represents errors that caused the validation to fail
        /// </summary>
        public List<GaebValidationResultBase> Errors { get; } = new List<GaebValidationResultBase>();

        /// <summary>
        /// True if the validation process completed successfully
        /// </summary>
        public bool IsSchemaCompliant => !Errors.Any();
    }
}
