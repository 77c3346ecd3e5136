using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader;
using System;
using System.IO;
using System.Linq;

namespace Dravitia.GAEB.Validation.GAEB90
{
    /// <summary>
    /// Checks a GAEB 90 file record by record: every line the line parser cannot read as a record
    /// (unknown record type, not 80 characters long, a number field that is no number, an empty
    /// line) is a <see cref="GaebLineValidationError"/>; a file whose records the reader cannot
    /// put together is a <see cref="GaebValidationCriticalError"/>.
    /// </summary>
    internal static class Gaeb90Validator
    {
        /// <summary>
        /// Validates the GAEB 90 file in the stream, read from its current position. The stream is
        /// left open.
        /// </summary>
        public static GaebSchemaValidationResult ValidateGaeb90File(Stream gaebStream)
        {
            if (gaebStream == null)
            {
                throw new ArgumentNullException(nameof(gaebStream));
            }

            var result = new GaebSchemaValidationResult();
            using (var fileStream = new MemoryStream())
            {
                gaebStream.CopyTo(fileStream);
                fileStream.Position = 0;
                var lines = new Gaeb90LineParser(fileStream).ParseLines((line, index) => result.Errors.Add(new GaebLineValidationError
                {
                    LineNumber = index + 1,
                    ResultMessage = GetLineErrorMessage(line, index + 1)
                }));

                if (!lines.Any())
                {
                    result.Errors.Add(new GaebValidationCriticalError { ResultMessage = "The file contains no GAEB 90 records." });
                    return result;
                }

                try
                {
                    fileStream.Position = 0;
                    GAEB_90_Reader.ReadGaeb90(fileStream);
                }
                catch (Exception e)
                {
                    result.Errors.Add(new GaebValidationCriticalError
                    {
                        ResultMessage = $"The records could not be read as GAEB 90 file:{Environment.NewLine}{e.Message}"
                    });
                }
            }

            return result;
        }

        private static string GetLineErrorMessage(string line, int lineNumber)
        {
            if (string.IsNullOrWhiteSpace(line))
            {
                return $"Line {lineNumber} is empty.";
            }

            // The record is split again to name what the parser found wrong with it.
            try
            {
                new GAEB90_Line(line);
                return $"Line {lineNumber} is not a GAEB 90 record: \"{line}\"";
            }
            catch (Exception e)
            {
                return $"Line {lineNumber}, record \"{line.Substring(0, Math.Min(2, line.Length))}\": {e.Message} \"{line}\"";
            }
        }
    }
}
