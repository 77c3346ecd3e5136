using System;
using System.IO;
using System.Text;

namespace Dravitia.GAEB.Reader
{
    /// <summary>
    /// Tells from the start of a stream whether it holds a GAEB 90, GAEB 2000 or GAEB XML file
    /// </summary>
    public static class FileTypeDeterminer
    {
        /// <summary>
        /// The GAEB file formats
        /// </summary>
        public enum GAEB_File_Type
        {
            /// <summary>
            /// Not a GAEB file
            /// </summary>
            Unknown,

            /// <summary>
            /// GAEB 90: lines of 80 characters, starting with the record "00"
            /// </summary>
            GAEB90,

            /// <summary>
            /// GAEB 2000: starting with "#begin[GAEB]"
            /// </summary>
            GAEB2000,

            /// <summary>
            /// GAEB XML: starting with an XML declaration or element
            /// </summary>
            GAEBXML
        }

        /// <summary>
        /// Reads the start of the stream, from its current position, and returns its file type.
        /// The stream is read, not rewound.
        /// </summary>
        public static GAEB_File_Type DetermineFileType(Stream gaebStream)
        {
            if (gaebStream == null)
            {
                throw new ArgumentNullException(nameof(gaebStream));
            }

            var buffer = new byte[1024];
            var length = gaebStream.Read(buffer, 0, buffer.Length);
            var start = GetText(buffer, length).TrimStart();

            if (start.StartsWith("<", StringComparison.Ordinal))
            {
                return GAEB_File_Type.GAEBXML;
            }

            if (start.StartsWith("#begin[GAEB]", StringComparison.OrdinalIgnoreCase))
            {
                return GAEB_File_Type.GAEB2000;
            }

            // The first record of a GAEB 90 file is "00", and its line holds the record type, 72
            // characters of data and a six digit line number.
            var firstLine = start.Split('\r', '\n')[0];
            if (firstLine.StartsWith("00", StringComparison.Ordinal) && firstLine.TrimEnd().Length >= 74)
            {
                return GAEB_File_Type.GAEB90;
            }

            return GAEB_File_Type.Unknown;
        }

        private static string GetText(byte[] buffer, int length)
        {
            // GAEB 2000 files may be written as UTF-16 (Zeichensatz UNICODE), with or without a
            // byte order mark; all other formats start with ASCII characters.
            if (length >= 2 && buffer[0] == 0xFF && buffer[1] == 0xFE)
            {
                return Encoding.Unicode.GetString(buffer, 2, length - 2);
            }
            if (length >= 2 && buffer[0] == 0xFE && buffer[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode.GetString(buffer, 2, length - 2);
            }
            if (length >= 2 && buffer[0] != 0 && buffer[1] == 0)
            {
                return Encoding.Unicode.GetString(buffer, 0, length);
            }
            if (length >= 3 && buffer[0] == 0xEF && buffer[1] == 0xBB && buffer[2] == 0xBF)
            {
                return Encoding.UTF8.GetString(buffer, 3, length - 3);
            }
            return Encoding.Latin1.GetString(buffer, 0, length);
        }
    }
}
