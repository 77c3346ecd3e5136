using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket;
using Dravitia.ProductData.Shared.Serialization;

namespace Dravitia.ProductData.IdsConnect
{
	/// <summary>
	/// Tools to read IDS Connect streams
	/// </summary>
	public static class IdsConnectReader
	{
		/// <summary>
		/// Reads the given stream and returns the found <see cref="IdsConnectFile"/>
		/// </summary>
		/// <param name="idsConnectStream">The stream to read the order from</param>
		/// <returns>Returns an <see cref="IdsConnectFile"/> instance containing the read shopping basket.</returns>
		public static async Task<IdsConnectFile> ReadFromStreamAsync(Stream idsConnectStream)
		{
			// Currently only version 2.5 is supported
			return typeWarenkorb.Deserialize(await ReadFileAsStringAsync(idsConnectStream));
		}

		/// <summary>
		/// Validates the file for a supported version and returns it as string, if found to be valid
		/// </summary>
		/// <param name="idsConnectStream">The stream to load</param>
		/// <returns>Returns the stream contents as string, if valid</returns>
		public static async Task<string> ReadFileAsStringAsync(Stream idsConnectStream)
		{
			if (idsConnectStream == null)
			{
				throw new System.ArgumentNullException(nameof(idsConnectStream));
			}

			// Disposing the reader also closes the caller's stream, so the stream cannot be read
			// again after this call.
			using (StreamReader sr = new StreamReader(idsConnectStream))
			{
				var fileAsString = await sr.ReadToEndAsync();
				// XDocument.Parse throws XmlException on malformed input before any version check
				// happens.
				var version = GetIdsConnectVersion(XDocument.Parse(fileAsString));
				// Only the exact text "2.5" passes; "2.50" or a value with surrounding whitespace
				// is rejected.
				if (version != "2.5")
				{
					// Replaces a null or blank version so the error message still says why the
					// file was rejected.
					if (string.IsNullOrWhiteSpace(version))
					{
						version = "cannot find specified version";
					}
					throw new System.Exception("Encountered an unsupported IDS Connect version: " + version);
				}

				return fileAsString;
			}
		}

		private static string GetIdsConnectVersion(XDocument xDocument)
		{
			// Matches element names case-insensitively and ignores namespaces, and takes the first
			// Version element directly under WarenkorbInfo anywhere in the document.
			var version = xDocument.Descendants().FirstOrDefault(d => d.Name.LocalName.Equals("Version", System.StringComparison.InvariantCultureIgnoreCase) && d.Parent?.Name.LocalName.Equals("WarenkorbInfo", System.StringComparison.InvariantCultureIgnoreCase) == true);
			return version?.Value;
		}
	}
}
