using System;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace Dravitia.ProductData.BMEcat
{
    public static class BmeCatWriter
    {
        /// <summary>
        /// Default for the branding comment URL and the default value of that parameter.
        /// </summary>
        public const string DEFAULT_BRANDING_URL = "www.example-software.example";
        /// <summary>
        /// Serializes the <see cref="BmeCatFile"/> to a <see cref="Stream"/>.
        /// </summary>
        /// <param name="bmeCatFile">The file to serialize.</param>
        /// <param name="includeBrandingComment">Determines whether or not a comment with version information is included in the result file.</param>
        /// <param name="brandingUrlForComment">The URL to refer to in the comment, typically you would pass the url for your product here or <see cref="DEFAULT_BRANDING_URL"/>Default value is "www.example-software.example".</param>
        /// <param name="xmlExportCallback">Use this action to work with the generated <see cref="XDocument"/> before it is converted to a <see cref="Stream"/>. The <see cref="XDocument"/> is generated from a serialization of the <see cref="BmeCatFile"/>.</param>
        /// <returns></returns>
        public static Stream GetStream(BmeCatFile bmeCatFile, bool includeBrandingComment = true, string brandingUrlForComment = DEFAULT_BRANDING_URL, Action<XDocument> xmlExportCallback = null)
        {
            if (bmeCatFile == null)
            {
                throw new ArgumentNullException(nameof(bmeCatFile));
            }
            string fileResult;
            // Only the 2005.2 model can be serialized; any other subtype throws.
            if (bmeCatFile is Schemas.V2005_2.BMECAT bmecat2005)
            {
                fileResult = bmecat2005.Serialize();
            }
            else
            {
                throw new Exception("Unknown BmeCatFile type encountered.");
            }
            var finalResult = XDocument.Parse(fileResult);
            if (includeBrandingComment)
            {
                // AddFirst places the comment before the root element, ahead of all content.
                finalResult.AddFirst(new XComment(GetBrandingComment(brandingUrlForComment)));
            }
            // The callback runs after the comment is added, so it can remove or change it.
            xmlExportCallback?.Invoke(finalResult);
            var outputStream = new MemoryStream();
            // UTF-8 without BOM; leaveOpen keeps the returned stream usable after the writer is
            // disposed.
            using (var streamWriter = new StreamWriter(outputStream, new UTF8Encoding(false), 2048, true))
            {
                finalResult.Save(streamWriter);
            }
            // Rewound so callers can read from the start without seeking.
            outputStream.Position = 0;
            return outputStream;
        }

        private static string GetBrandingComment(string brandingUrlForComment)
        {
            // The year range uses the current UTC year, so output differs across years for the
            // same data.
            return $"Created with Dravitia.ProductData, " +
                $"Copyright 2019 - {DateTime.UtcNow.Year} Example Software Ltd, " +
                $"{brandingUrlForComment}, Version {FileVersionProvider.FileVersion} " +
                $"(Built: {FileVersionProvider.BuildDateUtc:dd.MM.yyyy HH:mm})";
        }
    }
}
