using Dravitia.ProductData.Datanorm.Serialization;
using System;
using System.IO;
using System.Text;

namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// The main class for creating Datanorm files
    /// </summary>
    public static class DatanormWriter
    {
        /// <summary>
        /// Creates and writes a Datanorm file as stream from the provided <see cref="DatanormFile"/>
        /// </summary>
        /// <param name="datanormFile"></param>
        /// <param name="setCopyrightAndCreationDate">Set this to true if the creation date should currently,
        /// and the provided Datanorm file should be changed to "AVA" content type automatically</param>
        /// <returns></returns>
        public static Stream WriteDatanorm(DatanormFile datanormFile, bool setCopyrightAndCreationDate = true)
        {
            // Fails before any stream or encoding work is done.
            if (datanormFile == null)
            {
                throw new ArgumentNullException(nameof(datanormFile));
            }
            var returnStream = new MemoryStream();
            // On .NET Standard, Encoding.GetEncoding(850) throws unless the code pages provider is
            // registered. Registering on every call is allowed.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var encoding = Encoding.GetEncoding(850);
            // With leaveOpen the MemoryStream stays usable after the writer is disposed. Disposing
            // the writer flushes its buffer, so the rewind must wait until this block ends.
            using (var streamWriter = new StreamWriter(returnStream, encoding, 4096 /* 4KB buffer */, leaveOpen: true))
            {
                if (setCopyrightAndCreationDate)
                {
                    // The switcher is disposed when this branch ends, after every record has been
                    // written.
                    using var switcher = new DatanormFileInformationSwitcher(datanormFile);
                    foreach (var record in datanormFile.Records)
                    {
                        var serializedRecord = RecordSerializer.SerializeDatanormRecord(record);
                        streamWriter.Write(serializedRecord);
                        // Records always end with CR LF. WriteLine would use the platform's
                        // Environment.NewLine instead.
                        streamWriter.Write("\r\n");
                    }
                }
                else
                {
                    foreach (var record in datanormFile.Records)
                    {
                        var serializedRecord = RecordSerializer.SerializeDatanormRecord(record);
                        streamWriter.Write(serializedRecord);
                        streamWriter.Write("\r\n");
                    }
                }
            }
            // Rewind so the caller reads from the first byte.
            returnStream.Position = 0;
            return returnStream;
        }

        /// <summary>
        /// The comment that <see cref="DatanormWriter"/> puts to the Datanorm header records' <see cref="Records.HeaderRecord.CreatorFileSystemDataInformation"/>,
        /// e.g. "Example Vendor Ltd - www.vendor.example V2.1.3.4"
        /// </summary>
        /// <param name="includeVersion">Include version information or not</param>
        /// <returns></returns>
        public static string GetBrandingComment(bool includeVersion)
        {
            // The version suffix comes from FileVersionProvider.
            if (includeVersion)
            {
                return $"Example Vendor Ltd - www.vendor.example V{FileVersionProvider.FileVersion}";
            }
            return "Example Vendor Ltd - www.vendor.example";
        }
    }
}
