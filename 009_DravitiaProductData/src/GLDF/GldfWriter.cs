/*
 * Builds a GLDF ZIP archive in memory from a GldfContainer. The product is serialized to XML and
 * stamped with a format version and a schema location, and it can be prefixed with a branding
 * comment before it is written as product.xml. Each extra file is then written at its folder path.
 * The caller receives a MemoryStream positioned at 0 and owns it.
 */
using Dravitia.ProductData.GLDF.Schemas;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Dravitia.ProductData.GLDF
{
    public static class GldfWriter
    {
        public const string DEFAULT_BRANDING_URL = "www.vendor.example";

        /// <summary>
        /// The returned stream must be disposed after use!
        /// </summary>
        public static Stream GetStream(
            GldfContainer gldfContainer,
            bool includeBrandingComment = true,
            string brandingUrlForComment = DEFAULT_BRANDING_URL,
            Action<XDocument> xmlExportCallback = null)
        {
            if(gldfContainer == null)
            {
                throw new ArgumentNullException(nameof(gldfContainer));
            }
            Root gldfProduct = gldfContainer.GldfProduct;
            // This changes the caller's object: a missing Header is created, and FormatVersion is
            // replaced with major 1, minor 0, prerelease 3 whatever it held before.
            gldfProduct.Header ??= new Header();
            gldfContainer.GldfProduct.Header.FormatVersion = new HeaderFormatVersion()
            {
                major = 1,
                minor = 0,
                prerelease = 3
            };
            // The product is serialized to a string and parsed again so that it can be edited as
            // an XDocument.
            var productXml = XDocument.Parse(gldfContainer.GldfProduct.Serialize());
            if (includeBrandingComment)
            {
                // AddFirst places the comment before the root element, at the top of the document.
                productXml.AddFirst(new XComment(GetBrandingComment(brandingUrlForComment)));
            }

            productXml.Root.SetAttributeValue(
                XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "noNamespaceSchemaLocation",
                "https://gldf.io/xsd/gldf/1.0.0-rc.3/gldf.xsd");

            // The callback sees the finished document and can still change it before it is
            // written.
            xmlExportCallback?.Invoke(productXml);

            var productMemoryStream = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark. leaveOpen true keeps
            // productMemoryStream usable after the writer is disposed, which flushes the writer.
            using (var streamWriter = new StreamWriter(productMemoryStream, new UTF8Encoding(false), 2048, true))
            {
                productXml.Save(streamWriter);
            }
            productMemoryStream.Position = 0;

            var gldfContents = new MemoryStream();
            using (var archive = new ZipArchive(gldfContents, ZipArchiveMode.Create, true))
            {

                using (var productFile = archive.CreateEntry("product.xml").Open())
                {
                    productMemoryStream.CopyTo(productFile);
                }

                // Path.Combine adds the platform's separator only when Folder lacks one, so "ldc"
                // and "a.ldt" give "ldc/a.ldt" on Unix, and an empty Folder gives just the file
                // name. An exact, case-sensitive repeat of a path throws before a second entry is
                // created.
                var encounteredFiles = new HashSet<string>();
                foreach (var file in gldfContainer.Files)
                {
                    var filePath = Path.Combine(file.Folder, file.FileName);
                    if (encounteredFiles.Contains(filePath))
                    {
                        throw new InvalidOperationException($"The file '{filePath}' was added multiple times to the GLDF container.");
                    }
                    encounteredFiles.Add(filePath);
                    using(var zipArchiveFile = archive.CreateEntry(filePath).Open())
                    {
                        zipArchiveFile.Write(file.FileContent, 0, file.FileContent.Length);
                    }
                }

                // The archive must be disposed here, before rewinding, because ZipArchive writes
                // its central directory on dispose. The surrounding using disposes it a second
                // time, which ZipArchive tolerates.
                archive.Dispose();

                gldfContents.Position = 0;

                return gldfContents;
            }
        }

        /// <summary>
        /// The comment text contains the current UTC year, the given URL, and the file version and
        /// build date from FileVersionProvider, formatted as day.month.year hour:minute.
        /// </summary>
        private static string GetBrandingComment(string brandingUrlForComment)
        {
            return "Created with Dravitia.ProductData, "
                + $"Copyright 2019 - {DateTime.UtcNow.Year} Sample Vendor Inc., "
                + brandingUrlForComment + ", "
                + "Version " + FileVersionProvider.FileVersion + " "
                + $"(Built: {FileVersionProvider.BuildDateUtc:dd.MM.yyyy HH:mm})";
        }
    }
}
