using Dravitia.ProductData.Datanorm.Serialization.V4;
using Dravitia.ProductData.Datanorm.Serialization.V5;
using Dravitia.ProductData.Datanorm.V4;
using Dravitia.ProductData.Datanorm.V5;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// The main class for reading Datanorm files
    /// </summary>
    public static class DatanormReader
    {
        /// <summary>
        /// Reads a Datanorm file (code page 850) and returns a <see cref="DatanormFileV4"/> or <see cref="DatanormFileV5"/>
        /// with all records it recognizes. A file whose first line is a ";"-separated header ("V;050;...") is read as V5,
        /// any other as V4, whose header is a fixed-width line.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="datanormStream"/> is <c>null</c></exception>
        public static async Task<DatanormFile> ReadDatanormAsync(Stream datanormStream)
        {
            if (datanormStream == null)
            {
                throw new ArgumentNullException(nameof(datanormStream));
            }

            // The same code page as the writer, so written files read back unchanged.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var encoding = Encoding.GetEncoding(850);

            // The stream is left open; disposing it is the caller's part.
            using var sr = new StreamReader(datanormStream, encoding, false, 4096, leaveOpen: true);

            DatanormFile datanormFile = null;
            string line;
            while ((line = await sr.ReadLineAsync().ConfigureAwait(false)) != null)
            {
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }

                datanormFile ??= line.StartsWith("V;", StringComparison.OrdinalIgnoreCase)
                    ? new DatanormFileV5()
                    : new DatanormFileV4();

                // Lines of an unknown record type give null and are skipped.
                var record = datanormFile.DatanormVersion == DatanormVersion.V5
                    ? RecordDeserializerV5.DeserializeDatanormRecord(line)
                    : RecordDeserializerV4.DeserializeDatanormRecord(line);
                if (record != null)
                {
                    datanormFile.Records.Add(record);
                }
            }

            return datanormFile ?? new DatanormFileV4();
        }
    }
}
