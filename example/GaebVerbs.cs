/*
 * Validates a GAEB file against its schema and prints "compliant", or "not compliant" followed by
 * one line per error, then returns 0 or 1.
 */
using System;
using System.IO;
using Dravitia.GAEB.Validation;

namespace Example
{
    /// <summary>
    /// Verbs of 004 GAEB.
    /// </summary>
    public static partial class Program
    {
        private static int GaebValidate(string file)
        {
            GaebSchemaValidationResult result;
            using (var stream = File.OpenRead(file))
            {
                result = GaebSchemaValidator.ValidateGaebFile(stream);
            }
            if (result.IsSchemaCompliant)
            {
                Console.WriteLine("compliant");
                return 0;
            }
            Console.WriteLine("not compliant");
            foreach (var error in result.Errors)
            {
                // The location prefix depends on the error kind: line and column for schema
                // errors, a line number for line errors, the element path for object checks, and
                // nothing for any other kind.
                var position = error switch
                {
                    GaebSchemaValidationError schemaError => $"{schemaError.LineNumber}:{schemaError.LinePosition} ",
                    GaebLineValidationError lineError => $"line {lineError.LineNumber} ",
                    GaebObjectValidationCheckError objectError => objectError.ElementPath + " ",
                    _ => string.Empty
                };
                Console.WriteLine($"{error.ResultType} {position}{error.ResultMessage}");
            }
            return 1;
        }
    }
}
