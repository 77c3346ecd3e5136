using Dravitia.ProductData.Shared.Validation.XML;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Dravitia.ProductData.Shared.Serialization;
using System;
using System.Xml.Schema;
using System.Xml.Linq;

namespace Dravitia.ProductData.IdsConnect
{
	/// <summary>
	/// Provides methods for file validation, both against the schemata and 
	/// validating some rules based on the specification PDF
	/// </summary>
	public static class IdsConnectValidator
	{
		/// <summary>
		/// Validates an IDS Connect 2.5 file against the IDS Connect xsd specification
		/// </summary>
		/// <param name="idsConnectStream">The stream to validate</param>
		/// <returns>Returns a <see cref="SchemaValidationResult"/> containing the found validation errors</returns>
		public static async Task<SchemaValidationResult> ValidateIdsConnectFileAsync(Stream idsConnectStream)
		{
			// A null stream is a caller error and throws, unlike bad XML content, which is
			// reported in the result.
			if (idsConnectStream == null)
			{
				throw new ArgumentNullException(nameof(idsConnectStream));
			}

			var fileAsString = default(string);
			var validationResult = new SchemaValidationResult();

			// We cannot continue on Exceptions here
			try
			{
				fileAsString = await IdsConnectReader.ReadFileAsStringAsync(idsConnectStream);
			}
			catch (XmlException ex)
			{
				// Only XML syntax errors are collected; an unsupported version from the reader
				// still throws out of this method.
				validationResult.Errors.Add(new ValidationCriticalError
				{
					ResultMessage = $"The file could not be correctly read as XML:{Environment.NewLine}{ex.ToString()}"
				});
			}

			// If the file could not be read, the result holds just the critical error and schema
			// validation is skipped.
			if (fileAsString != null)
			{
				var settings = new XmlReaderSettings();
				settings.ValidationType = ValidationType.Schema;
				settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
				settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
				settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
				// Warnings are reported through this handler as well, because
				// ReportValidationWarnings is set, so they also end up in Errors.
				settings.ValidationEventHandler += (sender, args) =>
				{
					validationResult.Errors.Add(new SchemaValidationError
					{
						ResultMessage = args.Message,
						LineNumber = args.Exception.LineNumber,
						LinePosition = args.Exception.LinePosition,
					});
				};

				string schemaResourcePath = null;
				// The schema is chosen by the root element's local name; the namespace is ignored.
				switch (XDocument.Parse(fileAsString).Root.Name.LocalName)
				{
					case "Warenkorb":
						schemaResourcePath = "Dravitia.ProductData.IdsConnect.Schemas.V2_5.warenkorb_empfangen.xsd";
						break;

					case "HeatingLabel":
						schemaResourcePath = "Dravitia.ProductData.IdsConnect.Schemas.V2_5.heatinglabel_empfangen.xsd";
						break;

					default:
						// Any other root element throws instead of being reported as a validation
						// error.
						throw new NotImplementedException("Validation against such XSD schema is not supported");
				}

				var executingAssembly = Assembly.GetExecutingAssembly();

				// Load the schema
				var schemaStream = executingAssembly.GetManifestResourceStream(schemaResourcePath);
				// The empty handler ignores problems while reading the schema itself, so only
				// problems found in the instance document are recorded.
				XmlSchema schema = XmlSchema.Read(schemaStream, (s, e) => { });
				settings.Schemas.Add(schema);

				// The text is written back out as UTF-8 so that XmlReader validates exactly the
				// string that was version-checked.
				using (var memoryStream = new MemoryStream())
				using (var writer = new StreamWriter(memoryStream, Encoding.UTF8))
				{
					writer.Write(fileAsString);
					writer.Flush();
					memoryStream.Position = 0;

					// Setup the reader, just read the file
					using var reader = XmlReader.Create(memoryStream, settings);

					// Read the file
					while (reader.Read());
				}
			}

			return validationResult;
		}
	}
}
