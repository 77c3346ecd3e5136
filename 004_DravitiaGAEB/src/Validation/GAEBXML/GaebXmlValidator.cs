/*
 * Checks a GAEB XML stream and collects every problem it finds into one
 * GaebSchemaValidationResult. It first records the parsing errors and structural flags reported by
 * FileInformationsFactory. It then parses the content with XDocument, repairing and retrying while
 * repair options remain, and uses the root's default namespace to pick the XmlReaderSettings.
 * Finally it runs a validating XmlReader over the original bytes and, if those bytes are not
 * well-formed XML, over the adjusted text instead. Every error is added to the same Errors list.
 */
using Dravitia.GAEB.GAEBXML.Reader;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Dravitia.GAEB.Validation.GAEBXML
{
    /// <summary>
    /// Checks XML files
    /// </summary>
    internal static class GaebXmlValidator
    {
        /// <summary>
        /// Checks an XML file against defined xml namespaces
        /// </summary>
        /// <param name="gaebStream">The XML file stream to be checked</param>
        /// <returns></returns>
        public static GaebSchemaValidationResult ValidateGaebXmlFile(Stream gaebStream)
        {
            if (gaebStream == null)
            {
                throw new ArgumentNullException();
            }
            using (var ms = new MemoryStream())
            {
                // The input is copied before anything reads it, so ms keeps the original bytes for
                // the schema pass below. Resetting gaebStream.Position means the input stream must
                // be seekable.
                gaebStream.CopyTo(ms);
                ms.Position = 0;
                gaebStream.Position = 0;
                var fileContent = GAEB_XML_Reader.ReadFileAsString(gaebStream, null);
                // fileContent is passed in and overwritten through the out parameter, so all later
                // parsing, repair and fallback validation work on the content the factory returns,
                // not on the raw text.
                var fileInformations = FileInformationsFactory.GetFileInformationsForGaebXmlFile(fileContent, out fileContent, out var fileParsingErrors);


                var validationResult = new GaebSchemaValidationResult();
                foreach (var fileParsingError in fileParsingErrors)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = $"The file could not be correctly read as XML:{Environment.NewLine}{fileParsingError}"
                    });
                }

                // Each structural flag adds its own critical error and does not stop the run, so
                // one file can report several of these next to the schema errors.
                if (fileInformations.HasEmptyDeclaredNamespaces)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "The XML file has empty namespace declarations"
                    });
                }

                if (fileInformations.ContainsParagraphsWithTextElements)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "The file has <p> tags that directly contain text, when it should contain <span> tags"
                    });
                }

                if (fileInformations.ContainsDescriptionsWithMultipleChildElements)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "The file contains <Description> elements with multiple child elements"
                    });
                }

                if (fileInformations.ContainsSpanElementsWithChildElements)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "The file contains <span> elements with multiple child elements"
                    });
                }

                if (fileInformations.ContainsItemListElementsWithNestedBoQCtgyElements)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "The file contains invalid elements below <Itemlist> elements"
                    });
                }

                if (fileInformations.ContainsDescriptionsWithDirectTextContents)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "The file contains invalid elements below <Description> elements, it contains direct text values instead of html text"
                    });
                }

                XDocument xDoc = null;
                var repairOptions = RepairOptions.CorrectEnumerationsAndCasing;
                // The loop ends only when parsing succeeds or when a failure occurs with
                // repairOptions already None, in which case the exception reaches the caller. Each
                // failed attempt still adds an error before the retry.
                while (xDoc == null)
                {
                    try
                    {
                        xDoc = XDocument.Parse(fileContent);
                    }
                    catch (Exception ex)
                    {
                        validationResult.Errors.Add(new GaebValidationCriticalError()
                        {
                            ResultMessage = $"The file could not be correctly read as XML:{Environment.NewLine}{ex}"
                        });

                        if (repairOptions != RepairOptions.None)
                        {
                            // repairOptions is passed by ref, so RepairFile can change which
                            // repairs remain. The loop can only rethrow once that value is None.
                            fileContent = GAEB_XML_Reader.RepairFile(fileContent, fileInformations, ref repairOptions);
                        }
                        else
                        {
                            throw;
                        }
                    }

                }
                if (xDoc == null)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "The file could not be repaired."
                    });
                    return validationResult;
                }

                // This is an empty string when the root element has no default xmlns. That case is
                // reported just below.
                var targetNamespace = xDoc.Root.GetDefaultNamespace().NamespaceName;

                // The settings are built before the namespace checks, so validation still runs
                // when the namespace is empty or does not match the file's version.
                var xmlReaderSettings = XmlReaderSettingsResolver.GetXmlReaderSettings(targetNamespace, fileInformations);

                if (string.IsNullOrWhiteSpace(targetNamespace))
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "This GAEB XML file did not contain a proper root namespace. This might be the case either if the file was invalid and passed directly, or if the file was previously deserialized and corrected, in which case the root namespace might have been stripped."
                    });
                }
                else if (fileInformations.VersionOfFile != GaebXmlNamespaceResolutionUtilities.GetGaebXmlVersionFromNamespace(targetNamespace))
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = "This GAEB XML file contains namespace, which version differs from version of file."
                    });
                }

                // Events raised while an XmlReader is positioned on a node in another namespace
                // are dropped. Events with a null or non-XmlReader sender are always kept.
                xmlReaderSettings.ValidationEventHandler += (sender, args) =>
                {
                    var reader = sender as XmlReader;
                    if (reader == null || reader.NamespaceURI == targetNamespace)
                    {
                        validationResult.Errors.Add(new GaebSchemaValidationError()
                        {
                            ResultMessage = args.Message,
                            LineNumber = args.Exception.LineNumber,
                            LinePosition = args.Exception.LinePosition
                        });
                    }
                };

                try
                {
                    // This pass validates ms, the unmodified input bytes, not the repaired
                    // fileContent. Reading to the end with an empty loop body is what raises the
                    // validation events.
                    using (var xmlReader = XmlReader.Create(ms, xmlReaderSettings))
                    {
                        while (xmlReader.Read())
                        {
                        }
                    }
                }
                catch (XmlException e)
                {
                    validationResult.Errors.Add(new GaebValidationCriticalError()
                    {
                        ResultMessage = $"The file could not be correctly read as XML:{Environment.NewLine}{e}"
                    });
                    // If the original bytes are not well-formed, the same settings and handler
                    // validate fileContent instead, re-encoded as UTF-8. Its schema errors are
                    // added after the XmlException entry.
                    using (var lastChanceStreamWriter = new MemoryStream())
                    {
                        using (var lastChanceSreamWriterTextWriter = new StreamWriter(lastChanceStreamWriter, Encoding.UTF8))
                        {
                            lastChanceSreamWriterTextWriter.Write(fileContent);
                            // The writer is flushed before rewinding so that all of the encoded
                            // text is in the stream before the reader starts at position 0.
                            lastChanceSreamWriterTextWriter.Flush();
                            lastChanceStreamWriter.Position = 0;
                            using (var xmlReader = XmlReader.Create(lastChanceStreamWriter, xmlReaderSettings))
                            {
                                while (xmlReader.Read())
                                {
                                }
                            }
                        }
                    }
                }

                // IsSchemaCompliant on this result is true only if none of the steps above added
                // an entry.
                return validationResult;
            }
        }
    }
}
