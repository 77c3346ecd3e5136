/*
 * Checks that a GAEB file read from disk or memory reports an extension made of its format letter
 * and exchange phase, and that the name builder keeps the original base name. Read picks the
 * reader from the folder name. A null folder means the name argument is itself GAEB 2000 content.
 */
using Dravitia.GAEB.GAEB2000.Reader;
using Dravitia.GAEB.GAEB90.Reader;
using Dravitia.GAEB.GAEBXML.Reader;
using System.IO;
using System.Text;
using Xunit;

namespace Dravitia.GAEB.Tests
{
    public class GaebFileNameTests
    {
        /// <summary>
        /// A minimal GAEB 2000 document with exchange phase 93 and no bill of quantities. The last
        /// InlineData passes it as the name, so Read parses it directly and expects ".P93".
        /// </summary>
        private const string Order93 = "#begin[GAEB]\r\n #begin[GAEBInfo]\r\n  [Version]1.2[end]\r\n  [Zeichensatz]ANSI[end]\r\n #end[GAEBInfo]\r\n"
            + " #begin[Bestellung]\r\n  [DP]93[end]\r\n #end[Bestellung]\r\n#end[GAEB]\r\n";

        /// <summary>
        /// "Gaeb90" and "Gaeb2000" select their readers, and any other folder, such as
        /// "Validation", falls to the XML reader.
        /// </summary>
        private static GAEB_File Read(string folder, string name)
        {
            if (folder == null)
            {
                // With no folder, the name is parsed as ASCII text.
                return GAEB2000_Reader.ReadGAEB2000(new MemoryStream(Encoding.ASCII.GetBytes(name)));
            }
            var stream = File.OpenRead(Path.Combine("Data", folder, name));
            switch (folder)
            {
                case "Gaeb90":
                    return GAEB_90_Reader.ReadGaeb90(stream);
                case "Gaeb2000":
                    return GAEB2000_Reader.ReadGAEB2000(stream);
                default:
                    using (stream)
                    {
                        return GAEB_XML_Reader.ReadGaebxml(stream);
                    }
            }
        }

        [Theory]
        [InlineData("Validation", "Rohbau.X83", ".X83")]
        [InlineData("Gaeb2000", "Rohbau.P83", ".P83")]
        [InlineData("Gaeb90", "Kindergarten.D83", ".D83")]
        [InlineData("Gaeb90", "Offer.D84", ".D84")]
        [InlineData(null, Order93, ".P93")]
        public void ExtensionTellsFormatAndExchangePhase(string folder, string name, string extension)
        {
            var file = Read(folder, name);

            // The model's own method and the static builder must agree on the same extension.
            Assert.Equal(extension, file.GetFileExtension());
            Assert.Equal(extension, GaebFileNameBuilder.GetGaebFileExtension(file));
        }

        /// <summary>
        /// The base name is cut at the last dot and ".X83" is appended, so "Tender.v2.P83" gives
        /// "Tender.v2.X83". A null name, or one whose base before the dot is empty such as ".X81",
        /// falls back to "Gaeb".
        /// </summary>
        [Theory]
        [InlineData(null, "Gaeb.X83")]
        [InlineData("Tender", "Tender.X83")]
        [InlineData("Tender.v2.P83", "Tender.v2.X83")]
        [InlineData(".X81", "Gaeb.X83")]
        public void FileNameKeepsTheOriginalNameBeforeItsLastDot(string originalName, string fileName)
        {
            Assert.Equal(fileName, GaebFileNameBuilder.GetGaebFileName(Read("Validation", "Rohbau.X83"), originalName));
        }
    }
}
