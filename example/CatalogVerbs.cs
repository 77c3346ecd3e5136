/*
 * Runs each catalogue and basket task synchronously by blocking on the async library calls with
 * GetAwaiter().GetResult(), which rethrows a failure as its own exception rather than wrapped. The
 * converters read a file, transform it and write the result. The validators pass their schema
 * result to PrintValidation, which turns it into console lines and an exit code of 0 or 1.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Dravitia.AVA.IO;
using Dravitia.ProductData.BMEcat;
using Dravitia.ProductData.Conversion;
using Dravitia.ProductData.GLDF;
using Dravitia.ProductData.IdsConnect;
using Dravitia.ProductData.Shared.Validation.XML;

namespace Example
{
    /// <summary>
    /// Verbs of 009 ProductData for shopping baskets and product catalogues: IDS Connect, BMEcat and GLDF.
    /// </summary>
    public static partial class Program
    {
        private static int IdsConnectToJson(string file, string jsonFile)
        {
            using var stream = File.OpenRead(file);
            var project = IdsConnectReader.ReadFromStreamAsync(stream).GetAwaiter().GetResult().ToAva();
            File.WriteAllText(jsonFile, JsonHelper.SerializeToJson(project));
            return 0;
        }

        private static int JsonToIdsConnect(string jsonFile, string file)
        {
            var basket = JsonHelper.DeserializeFromJson(File.ReadAllText(jsonFile)).FromAva_V2_5();
            // Both streams are declared with using and are closed in reverse order when the method
            // returns, after the copy.
            using var stream = IdsConnectWriter.GetStream(basket);
            using var output = File.Create(file);
            stream.CopyTo(output);
            return 0;
        }

        private static int IdsConnectValidate(string file)
        {
            using var stream = File.OpenRead(file);
            return PrintValidation(IdsConnectValidator.ValidateIdsConnectFileAsync(stream).GetAwaiter().GetResult());
        }

        private static int BmeCatValidate(string file)
        {
            using var stream = File.OpenRead(file);
            return PrintValidation(BmeCatValidator.ValidateBmeCatFileAsync(stream).GetAwaiter().GetResult());
        }

        private static int BmeCatToGldf(string file, string outputDirectory)
        {
            BmeCatFile bmeCat;
            // The BMEcat file is closed before conversion, which may read further files from the
            // same directory.
            using (var stream = File.OpenRead(file))
            {
                bmeCat = BmeCatReader.ReadFromStreamAsync(stream).GetAwaiter().GetResult();
            }
            // Files named in MIME_SOURCE are read relative to the BMEcat file; missing ones are skipped.
            var catalogDirectory = Path.GetDirectoryName(Path.GetFullPath(file));
            var containers = BMEcatToGldfConverter.ConvertBMECatToGldfAsync(bmeCat, Environment.UserName,
                relativePath =>
                {
                    // A null path becomes empty, so Combine yields the catalogue directory itself.
                    // File.Exists is false for a directory, so the delegate returns null, as it
                    // does for any missing file.
                    var path = Path.Combine(catalogDirectory, relativePath ?? string.Empty);
                    return File.Exists(path) ? File.ReadAllBytesAsync(path) : Task.FromResult<byte[]>(null);
                }).GetAwaiter().GetResult();
            // Does nothing if the directory already exists.
            Directory.CreateDirectory(outputDirectory);
            for (var i = 0; i < containers.Count; i++)
            {
                // A container without a product id is named by its 1-based index, so the third one
                // becomes "3.gldf". Two containers with the same id write to the same path, and
                // File.Create overwrites the earlier file.
                var name = containers[i].GldfProduct.ProductDefinitions.ProductMetaData.UniqueProductId ?? (i + 1).ToString();
                var path = Path.Combine(outputDirectory, name + ".gldf");
                using (var gldf = GldfWriter.GetStream(containers[i]))
                using (var output = File.Create(path))
                {
                    gldf.CopyTo(output);
                }
                Console.WriteLine(path);
            }
            return 0;
        }

        private static int GldfValidate(string file)
        {
            using var stream = File.OpenRead(file);
            return PrintValidation(GldfValidator.ValidateGldfFileAsync(stream).GetAwaiter().GetResult());
        }

        private static int PrintValidation(SchemaValidationResult result)
        {
            if (result.IsSchemaCompliant)
            {
                Console.WriteLine("valid");
                return 0;
            }
            foreach (var error in result.Errors)
            {
                // Only schema errors get a line:column prefix, and other error kinds print just
                // their message.
                var position = error is SchemaValidationError schemaError ? $"{schemaError.LineNumber}:{schemaError.LinePosition} " : string.Empty;
                Console.WriteLine(position + error.ResultMessage);
            }
            return 1;
        }
    }
}
