/*
 * Checks the product.xml of a GLDF archive against the GLDF XSD embedded in this assembly and
 * collects problems into a SchemaValidationResult instead of throwing. The input is copied into
 * memory and opened as a ZIP. product.xml is parsed once with XDocument to catch malformed XML,
 * and only if that succeeds is it reopened and streamed through a validating XmlReader. A broken
 * ZIP becomes a critical error, while a missing product.xml throws.
 */
using Dravitia.ProductData.Shared.Validation.XML;
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Dravitia.ProductData.GLDF
{
    public static class GldfValidator
    {
        public static async Task<SchemaValidationResult> ValidateGldfFileAsync(Stream gldfStream)
        {
            if (gldfStream == null)
            {
                throw new System.ArgumentNullException(nameof(gldfStream));
            }

            // The copy reads gldfStream from its current position to its end and gives ZipArchive
            // a seekable stream whatever the input is. Position must go back to 0 before the
            // archive reads it.
            var memoryStream = new MemoryStream();
            await gldfStream.CopyToAsync(memoryStream);
            memoryStream.Position = 0;

            var validationResult = new SchemaValidationResult();

            try
            {
                using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Read, true))
                {
                    var productFileEntry = archive.GetEntry("product.xml");
                    if (productFileEntry == null)
                    {
                        throw new InvalidOperationException("The provided stream does not contain a product.xml file.");
                    }

                    XDocument loadedXml = null;

                    using (Stream productStream = productFileEntry.Open())
                    {
                        try
                        {
                            // A malformed document is recorded as a critical error and leaves
                            // loadedXml null, which skips schema validation below.
                            loadedXml = XDocument.Load(productStream);
                        }
                        catch (Exception ex)
                        {
                            validationResult.Errors.Add(new ValidationCriticalError
                            {
                                ResultMessage = $"The file could not be correctly read as XML:{Environment.NewLine}{ex}"
                            });
                        }
                    }

                    if (loadedXml != null)
                    {
                        var xmlReaderSettings = new XmlReaderSettings();
                        xmlReaderSettings.ValidationType = ValidationType.Schema;
                        // ProcessInlineSchema and ProcessSchemaLocation let the document bring in
                        // schemas it declares itself, alongside the embedded one.
                        // ReportValidationWarnings sends warnings to the same handler, so warnings
                        // end up in Errors together with errors.
                        xmlReaderSettings.ValidationFlags |=
                            System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
                        xmlReaderSettings.ValidationFlags |=
                            System.Xml.Schema.XmlSchemaValidationFlags.ProcessSchemaLocation;
                        xmlReaderSettings.ValidationFlags |=
                            System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                        // With a handler attached, the reader reports every schema problem with
                        // its line and position and keeps reading; without one, it would throw on
                        // the first error.
                        xmlReaderSettings.ValidationEventHandler += new ValidationEventHandler((object sender, System.Xml.Schema.ValidationEventArgs args) =>
                        {
                            validationResult.Errors.Add(new SchemaValidationError
                            {
                                ResultMessage = args.Message,
                                LineNumber = args.Exception.LineNumber,
                                LinePosition = args.Exception.LinePosition
                            });
                        });

                        var embeddedGldfSchema = Assembly.GetExecutingAssembly().GetManifestResourceStream("Dravitia.ProductData.GLDF.Schemas.gldf.xsd");
                        // Any problem while reading the embedded XSD is discarded by the empty
                        // handler.
                        var gldfSchema = XmlSchema.Read(embeddedGldfSchema, new ValidationEventHandler((s, e) => { }));
                        xmlReaderSettings.Schemas.Add(gldfSchema);

                        // The entry is opened again because the first stream was consumed by
                        // XDocument.Load.
                        using (Stream productStream = productFileEntry.Open())
                        using (var xmlValidatingReader = XmlReader.Create(productStream, xmlReaderSettings))
                        {
                            // Reading to the end is what drives validation; the nodes themselves
                            // are discarded.
                            while (xmlValidatingReader.Read()) { }
                        }

                    }
                }
            }
            catch (InvalidDataException ex)
            {
                // Only InvalidDataException, which ZipArchive raises for data that is not a valid
                // archive, becomes part of the result. Other exceptions propagate to the caller,
                // including the InvalidOperationException for a missing product.xml.
                validationResult.Errors.Add(new ValidationCriticalError
                {
                    ResultMessage = $"The file could not be correctly read as ZIP archive:{Environment.NewLine}{ex}"
                });
            }

            return validationResult;
        }
    }
}
