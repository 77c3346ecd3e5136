using Dravitia.ProductData.UGL.Records;
using Dravitia.ProductData.UGL.Serialization;
using System;
using System.IO;
using System.Text;

namespace Dravitia.ProductData.UGL
{
    public static class UglWriter
    {
        /// <summary>
        /// Returns a Stream with an .ugl file based on the <paramref name="uglFile"/>
        /// </summary>
        /// <param name="uglFile">The source file that's to be serialized</param>
        /// <param name="setCreationDate">Defaults to <c>true</c>, will automatically set the LV-Datum / CreationDate record to the current DateTime.
        /// Set this to <c>false</c> if you don't want the <paramref name="uglFile"/> to be changed, e.g. for a unit test</param>
        /// <returns>A <see cref="Stream"/> with serialized UGL file content. It's the caller's responsibility to dispose the Stream.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="uglFile"/> is <c>null</c></exception>
        public static Stream GetStream(UglFile uglFile, bool setCreationDate = true)
        {
            if (uglFile == null)
            {
                throw new ArgumentNullException(nameof(uglFile));
            }

            // The returned stream owns the content; disposing the writer below must not close it.
            var stream = new MemoryStream();

            // For Norwegian characters, the default UTF-8 encoding will fail, because they're represented using a
            // different encoding
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Code page 850, the same as the reader, so written files read back unchanged.
            var encoding = Encoding.GetEncoding(850);

            // We don't want to close the stream - this is a MemoryStream that's later returned still holding the
            // file content. It's the responsibility of the caller to dispose it
            using (var sw = new StreamWriter(stream, encoding, 4096, leaveOpen: true))
            {
                UglHeaderRecord headerRecord = null;
                // Holds the header's own date while the current time is swapped in, so the
                // caller's object ends up unmodified.
                DateTime recordCreationDate = default;
                // Taken once, so every header record written in this call gets the same timestamp.
                var currentCreationDate = DateTime.Now;
                // We manually serialize each record and write it to the stream
                foreach (var record in uglFile.Records)
                {
                    // This is the standard record setting every non-essential LV-Datum / creation date
                    if (setCreationDate && record is UglHeaderRecord uglHeaderRecord)
                    {
                        // Set the header's creation date temporarily to the current date
                        // We have to keep track of the original creation date so we can restore it
                        // after having serialized it all
                        headerRecord = uglHeaderRecord;
                        // Saved before the overwrite so it can be put back after serialization.
                        recordCreationDate = uglHeaderRecord.CreationDate;

                        uglHeaderRecord.CreationDate = currentCreationDate;
                    }

                    var serializedRecord = RecordSerializer.SerializeUglRecord(record);
                    sw.Write(serializedRecord);

                    // Each record ends with CRLF regardless of the platform's newline.
                    sw.Write("\r\n");

                    // Restore the creation date once it has been serialized
                    // We have to do this after serialization, because the header record needs to be serialized
                    // with the correct creation date
                    if (headerRecord != null)
                    {
                        // Runs right after the header is written, so even with several header
                        // records each one gets its own original date back.
                        headerRecord.CreationDate = recordCreationDate;
                        headerRecord = null;
                    }
                }
            }

            // Reset the stream to the start position
            stream.Position = 0;

            // Position is reset to 0 above, so callers read from the start without seeking.
            return stream;
        }
    }
}
