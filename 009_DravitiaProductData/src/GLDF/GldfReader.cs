/*
 * Reads a GLDF ZIP archive from a stream. The product.xml entry is deserialized into a Root
 * object, and every other non-empty entry is copied into memory as a GldfFile with its name,
 * folder and bytes. The archive is opened with leaveOpen set, so the caller keeps ownership of the
 * stream and must dispose it.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Dravitia.ProductData.GLDF.Schemas;

namespace Dravitia.ProductData.GLDF
{
    public static class GldfReader
    {
        /// <summary>
        /// Validation is not performed
        /// </summary>
        public static async Task<GldfContainer> ReadFromStreamAsync(Stream gldfStream)
        {
            // Only a null stream is rejected up front; a stream that is not a ZIP fails inside the
            // ZipArchive constructor.
            if(gldfStream == null)
            {
                throw new System.ArgumentNullException(nameof(gldfStream));
            }

            using(var archive = new ZipArchive(gldfStream, ZipArchiveMode.Read, true))
            {
                var productFileEntry = archive.GetEntry("product.xml");
                if(productFileEntry == null)
                {
                    throw new System.InvalidOperationException("The provided stream does not contain a product.xml file.");
                }

                using(var productStream = productFileEntry.Open())
                using(var streamReader = new StreamReader(productStream))
                {
                    var product = Root.Deserialize(await streamReader.ReadToEndAsync());
                    var container = new GldfContainer()
                    {
                        GldfProduct = product
                    };

                    // Entries with Length 0 are skipped, which also drops folder entries such as
                    // "images/". Because Name is only the last path segment, an entry called
                    // product.xml inside a subfolder is skipped as well as the root one.
                    foreach(var entry in archive.Entries.Where(e => e.Name != "product.xml" && e.Length > 0))
                    {
                        using(var entryStream = entry.Open())
                        using(var fileMemoryStream = new MemoryStream())
                        {
                            await entryStream.CopyToAsync(fileMemoryStream);
                            // Folder is FullName with Name removed, so "ldc/a.ldt" gives "ldc/"
                            // and an entry at the root gives an empty string.
                            container.Files.Add(new GldfFile()
                            {
                                FileName = entry.Name,
                                Folder = entry.FullName.Replace(entry.Name, string.Empty),
                                FileContent = fileMemoryStream.ToArray()
                            });
                        }
                    }
                    return container;
                }
            }
        }

    }
}
