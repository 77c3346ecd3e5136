using Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket;
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace Dravitia.ProductData.IdsConnect
{
	/// <summary>
	/// Functions to write <see cref="IdsConnectFile"/> instances to files or streams
	/// </summary>
	public static class IdsConnectWriter
	{
		/// <summary>
		/// The default URL to reference in the branding comment of the XML file
		/// </summary>
		public const string DEFAULT_BRANDING_URL = "www.vendor.example";

		/// <summary>
		/// Transforms the given <see cref="IdsConnectFile"/> to a proper XML file and returns a memory stream with the data
		/// </summary>
		/// <param name="idsConnectFile">The <see cref="IdsConnectFile"/> to convert and store</param>
		/// <param name="includeBrandingComment">Can be set to false to exclude the branding / copyright comment from the project</param>
		/// <param name="brandingUrlForComment">The URL used in the branding comment at the top of the file. Default is <see cref="DEFAULT_BRANDING_URL"/></param>
		/// <param name="xmlExportCallback">A callback that gets invoked with the created <see cref="XDocument"/> before it is written. This allows you to add contents to the file that this library does not directly provide.</param>
		/// <returns>Returns a stream with the memory file contents</returns>
		public static Stream GetStream(IdsConnectFile idsConnectFile, bool includeBrandingComment = true, string brandingUrlForComment = DEFAULT_BRANDING_URL, Action<XDocument> xmlExportCallback = null)
		{
			// Only typeWarenkorb can be serialized; other IdsConnectFile subclasses throw below.
			if (idsConnectFile == null)
			{
				throw new ArgumentNullException(nameof(idsConnectFile));
			}

			string xmlString;
			if (idsConnectFile is typeWarenkorb typeWarenkorb)
			{
				xmlString = typeWarenkorb.Serialize();
			}
			else
			{
				throw new Exception("Unknown IdsConnectFile type encountered.");
			}

			// The serialized text is parsed again so the comment and the callback can change the
			// tree before it is saved.
			var xDocument = XDocument.Parse(xmlString);
			if (includeBrandingComment)
			{
				// AddFirst puts the comment before the root element; the XML declaration is kept
				// separately and is not a node.
				xDocument.AddFirst(new XComment(GetBrandingComment(brandingUrlForComment)));
			}

			// Call the callback. Can be used to e.g. insert AGA notes
			xmlExportCallback?.Invoke(xDocument);

			// Finally store the file
			var memoryStream = new MemoryStream();
			// UTF-8 without a BOM; leaveOpen is true so that disposing the writer flushes it
			// without closing the returned stream.
			using (var writer = new StreamWriter(memoryStream, new UTF8Encoding(false), 2048, true))
			{
				xDocument.Save(writer);
			}

			// Rewinds the stream so the caller reads from the start; the caller owns and must
			// dispose the stream.
			memoryStream.Position = 0;
			return memoryStream;
		}

		private static string GetBrandingComment(string brandingUrlForComment)
		{
			return $@"Created with ProductData, " +
				$"Copyright 2019 - {System.DateTime.UtcNow.Year} Example Vendor Ltd, " +
				$"{brandingUrlForComment}, Version {FileVersionProvider.FileVersion} " +
				$"(Built: {FileVersionProvider.BuildDateUtc:dd.MM.yyyy HH:mm})";
		}
	}
}
