/*
 * Checks a BMEcat stream against the 2005.2 XSD embedded in the assembly and collects problems in
 * a SchemaValidationResult. The stream is first loaded through BmeCatReader.ReadFileAsStringAsync,
 * which rewrites namespaces and enforces version 2005. Malformed XML becomes a single critical
 * error, while other failures, such as an unsupported version, propagate as exceptions. The
 * rewritten text is then read end to end by a validating XmlReader whose event handler records
 * each warning and error.
 */
using Dravitia.ProductData.Shared.Validation.XML;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;

namespace Dravitia.ProductData.BMEcat
{
    public static class BmeCatValidator
    {
        public static async Task<SchemaValidationResult> ValidateBmeCatFileAsync(Stream bmeCatStream)
        {
            if (bmeCatStream == null)
            {
                throw new ArgumentNullException(nameof(bmeCatStream));
            }
            string fileAsString = null;
            var validationResult = new SchemaValidationResult();
            try
            {
                fileAsString = await BmeCatReader.ReadFileAsStringAsync(bmeCatStream);
            }
            catch (XmlException exception)
            {
                // Records a critical error and skips schema validation, since fileAsString stays
                // null.
                validationResult.Errors.Add(new ValidationCriticalError()
                {
                    ResultMessage = $"The file could not be correctly read as XML:{Environment.NewLine}{exception}"
                });
            }
            if (fileAsString != null)
            {
                var settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags = settings.ValidationFlags | XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags = settings.ValidationFlags | XmlSchemaValidationFlags.ProcessSchemaLocation;
                settings.ValidationFlags = settings.ValidationFlags | XmlSchemaValidationFlags.ReportValidationWarnings;
                // Warnings and errors both land here and are stored alike as
                // SchemaValidationError. Their line numbers refer to the rewritten, reformatted
                // text, not to the caller's original file.
                settings.ValidationEventHandler += new ValidationEventHandler((sender, args) =>
                {
                    validationResult.Errors.Add(new SchemaValidationError()
                    {
                        ResultMessage = args.Message,
                        LineNumber = args.Exception.LineNumber,
                        LinePosition = args.Exception.LinePosition
                    });
                });
                // The empty handler discards any problems reported while reading the embedded
                // schema itself.
                var schema = XmlSchema.Read(Assembly.GetExecutingAssembly().GetManifestResourceStream("Dravitia.ProductData.BMEcat.Schemas.bmecat_2005-2.xsd"),
                    new ValidationEventHandler((s, e) => { }));
                settings.Schemas.Add(schema);

                using (var memoryStream = new MemoryStream())
                {
                    using (var streamWriter = new StreamWriter(memoryStream, Encoding.UTF8))
                    {
                        // The string is written back out as UTF-8 bytes. Flush is required before
                        // rewinding, or the reader would see buffered text missing from the
                        // stream.
                        streamWriter.Write(fileAsString);
                        streamWriter.Flush();
                        memoryStream.Position = 0;
                        using (var reader = XmlReader.Create(memoryStream, settings))
                        {
                            // Reading to the end is what drives validation; events fire during
                            // Read.
                            while (reader.Read()) { }
                        }
                    }
                }
            }
            // An empty Errors list means no problem was found.
            return validationResult;
        }
    }
}
