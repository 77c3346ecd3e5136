using System.Collections.Generic;
using System.Linq;

namespace Dravitia.ProductData.Shared.Validation.XML
{/// <summary>
 /// Represents the result of an xml schema validation
 /// </summary>
    public class SchemaValidationResult
    {/// <summary>
         /// All the errors occurred during the schema validation
         /// </summary>
        public List<ValidationResultBase> Errors { get; } = new List<ValidationResultBase>();

        /// <summary>
        /// Returns <see langword="true"/> if the document is schema compliant
        /// </summary>
        public bool IsSchemaCompliant
        {
            get
            {
                // Any entry, including critical errors and not only schema errors, makes the
                // document non-compliant; an empty list means compliant.
                return !Errors.Any();
            }
        }
    }
}
