using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.Reader;
using Dravitia.GAEB.Reader;
using Dravitia.GAEB.Validation.GAEB2000;
using Dravitia.GAEB.Validation.GAEB90;
using Dravitia.GAEB.Validation.GAEBXML;
using Dravitia.GAEB.Writer;
using System;
using System.IO;

namespace Dravitia.GAEB.Validation
{
    /// <summary>
    /// The <see cref="GaebSchemaValidator"/> checks a <see cref="GAEB_File"/> for it's GAEB version standard schema compliance
    /// </summary>
    public static class GaebSchemaValidator
    {
        /// <summary>
        /// Checks a previously deserialized <see cref="GAEB_File"/> for schema compliance.
        /// GAEB 2000 files are validated directly as objects, all other files are written out and validated as stream.
        /// </summary>
        /// <param name="gaebFile">The previously serialized gaeb file to check</param>
        /// <returns>A <see cref="GaebSchemaValidationResult"/> that contains lists of all violations</returns>
        public static GaebSchemaValidationResult ValidateGaebFile(GAEB_File gaebFile)
        {
            if (gaebFile == null)
            {
                throw new ArgumentNullException(nameof(gaebFile));
            }

            // GAEB 2000 files are validated as objects and are never written out first, so no
            // writer options or branding affect their result.
            if (gaebFile is GAEB_File_2000 gaeb2000File)
            {
                return Gaeb2000Validator.ValidateGaeb2000File(gaeb2000File);
            }

            // Other formats are written with the default options, which include the branding
            // comment and the UTC creation date, and the written stream is what gets validated.
            using (var gaebStream = GAEBWriter.GetStream(gaebFile))
            {
                return ValidateGaebFile(gaebStream);
            }
        }

        /// <summary>
        /// Checks a gaeb file for schema compliance and returns all violations
        /// </summary>
        /// <param name="gaebStream">A stream represting the gaeb file</param>
        /// <returns>A <see cref="GaebSchemaValidationResult"/> that contains lists of all violations</returns>
        public static GaebSchemaValidationResult ValidateGaebFile(Stream gaebStream)
        {
            if (gaebStream == null)
            {
                throw new ArgumentNullException(nameof(gaebStream));
            }

            using (var tempStream = new MemoryStream())
            {
                // Type detection runs on a copy. Afterwards the original stream is rewound so the
                // format validator reads it from the start, which requires a seekable stream.
                gaebStream.CopyTo(tempStream);
                gaebStream.Position = 0;
                tempStream.Position = 0;
                var fileType = FileTypeDeterminer.DetermineFileType(tempStream);
                tempStream.Position = 0;
                switch (fileType)
                {
                    case FileTypeDeterminer.GAEB_File_Type.GAEB90:
                        // The validators receive the original, rewound stream, not tempStream.
                        return Gaeb90Validator.ValidateGaeb90File(gaebStream);
                    case FileTypeDeterminer.GAEB_File_Type.GAEB2000:
                        // GAEB 2000 streams are first read into objects, so validation of streams
                        // and of objects ends in the same validator.
                        var gaeb2000 = GAEB2000_Reader.ReadGAEB2000(gaebStream);
                        return Gaeb2000Validator.ValidateGaeb2000File(gaeb2000);
                    case FileTypeDeterminer.GAEB_File_Type.GAEBXML:
                        return GaebXmlValidator.ValidateGaebXmlFile(gaebStream);
                    case FileTypeDeterminer.GAEB_File_Type.Unknown:
                    default:
                        // An unrecognised format is reported as a single critical error instead of
                        // throwing.
                        var errorResult = new GaebSchemaValidationResult();
                        errorResult.Errors.Add(new GaebValidationCriticalError()
                        {
                            ResultMessage = "The file could not be read as GAEB file."
                        });
                        return errorResult;
                }
            }
        }
    }
}
