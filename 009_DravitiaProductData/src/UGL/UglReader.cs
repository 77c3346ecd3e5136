using Dravitia.ProductData.UGL.Serialization;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Dravitia.ProductData.UGL
{
    public static class UglReader
    {
        /// <summary>
        /// Reads an .ugl file and returns a <see cref="UglFile"/> object with all records
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="uglStream"/> is <c>null</c></exception>
        public static async Task<UglFile> ReadUglAsync(Stream uglStream)
        {
            if (uglStream == null)
            {
                throw new ArgumentNullException(nameof(uglStream));
            }

            // For Norwegian characters, the default UTF-8 encoding will fail, because they're represented using a
            // different encoding
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Code page 850 must match the writer, or non-ASCII characters come back altered after
            // a round trip.
            var encoding = Encoding.GetEncoding(850);

            // The StreamReader will close the stream if it gets disposed, but we'll leave that to the callers
            using var sr = new StreamReader(uglStream, encoding, false, 4096, leaveOpen: true);

            var line = await sr.ReadLineAsync().ConfigureAwait(false);

            var uglFile = new UglFile();

            // Reading stops at the first empty or whitespace-only line, so any records after a
            // blank line are dropped.
            while (!string.IsNullOrWhiteSpace(line))
            {
                var record = RecordDeserializer.DeserializeUglRecord(line);
                // Lines that are too short or have an unrecognised record key give null and are
                // skipped rather than failing the read.
                if (record != null)
                {
                    uglFile.Records.Add(record);
                }

                line = await sr.ReadLineAsync().ConfigureAwait(false);
            }

            return uglFile;
        }
    }
}
