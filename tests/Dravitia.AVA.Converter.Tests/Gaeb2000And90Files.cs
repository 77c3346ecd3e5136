using System;
using System.IO;
using System.Linq;
using System.Text;
using Dravitia.AVA;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.Reader;
using Dravitia.GAEB.GAEB2000.Writer;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.Reader;
using Dravitia.GAEB.GAEB90.Writer;
using Dravitia.GAEB.Writer;
using Xunit;

namespace Dravitia.AVA.Converter.Tests
{
    /// <summary>
    /// Reads, writes and checks the GAEB 2000 and GAEB 90 test files the way a caller joins 004 and 005.
    /// </summary>
    internal static class Gaeb2000And90Files
    {
        static Gaeb2000And90Files()
        {
            // Code page 850 must be registered through CodePagesEncodingProvider before
            // Encoding.GetEncoding(850) works on .NET Core. The static constructor runs before any
            // member of this class, so every use below finds it.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        internal static string ReadText(string name)
        {
            // Test files are read from Data under the output directory.
            var bytes = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Data", name));
            // Text edited by a test goes back through the same encoding in ReadGaeb. A GAEB 90
            // text therefore keeps its code page 850 bytes.
            return IsGaeb90(name) ? Encoding.GetEncoding(850).GetString(bytes) : Encoding.UTF8.GetString(bytes);
        }

        internal static GAEB_File ReadGaeb(string name, string text)
        {
            return IsGaeb90(name)
                ? GAEB_90_Reader.ReadGaeb90(new MemoryStream(Encoding.GetEncoding(850).GetBytes(text)))
                : GAEB2000_Reader.ReadGAEB2000(new MemoryStream(Encoding.UTF8.GetBytes(text)));
        }

        internal static Project Import(string name, string text = null)
        {
            // A given text replaces the file's content. The name then only selects the reader by
            // its extension.
            return Converter.ConvertFromGaeb(ReadGaeb(name, text ?? ReadText(name)), new GaebImportConverterOptions());
        }

        /// <summary>
        /// The file as 004 writes it: GAEB 90 in code page 850, GAEB 2000 in UTF-8.
        /// </summary>
        internal static string Write(GAEB_File file)
        {
            // Every file that is not GAEB 90 is cast to GAEB_File_2000. Any other kind of file
            // throws InvalidCastException here.
            return file is GAEB_File_90 gaeb90
                ? Encoding.GetEncoding(850).GetString(GAEB90_Writer.GetStream(gaeb90, new GaebSerializationOptions()).ToArray())
                : Encoding.UTF8.GetString(GAEB2000Writer.GetStream((GAEB_File_2000)file).ToArray());
        }

        internal static Project ReadBack(string written, DestinationGAEBType type)
        {
            // The names are made up and only their extension counts. .D83 selects the GAEB 90
            // reader and .P83 the GAEB 2000 one, which is also used for GAEB2000Commerce.
            return Import(type == DestinationGAEBType.GAEB90 ? "written.D83" : "written.P83", written);
        }

        /// <summary>
        /// Erdarbeiten 01 with 010010 (125.5 m3) and 010020 (48 m2), Mauerarbeiten 02 with 020010 (36.75 m2).
        /// Orders have no groups, so without groups only the positions are compared.
        /// </summary>
        internal static void AssertKindergarten(Project project, bool withGroups)
        {
            var servSpec = Assert.Single(project.ServiceSpecifications);
            if (withGroups)
            {
                var groups = servSpec.Elements.Cast<ServiceSpecificationGroup>().ToList();
                // TrimEnd('.') lets "01" and "01." compare equal.
                Assert.Equal(new[] { "01", "02" }, groups.Select(g => g.ItemNumber.StringRepresentation.TrimEnd('.')));
                Assert.Equal(new[] { "Erdarbeiten", "Mauerarbeiten" }, groups.Select(g => g.ShortText));
                Assert.Equal(new[] { 2, 1 }, groups.Select(g => g.Elements.Count));
            }
            var positions = servSpec.RecursiveElements().OfType<Position>().ToList();
            // Removing the dots lets "01.0010" and "010010" compare equal, whatever separator the
            // format writes.
            Assert.Equal(new[] { "010010", "010020", "020010" }, positions.Select(p => p.ItemNumber.StringRepresentation.Replace(".", "")));
            Assert.Equal(new[] { 125.5m, 48m, 36.75m }, positions.Select(p => p.Quantity));
            Assert.Equal(new[] { "m3", "m2", "m2" }, positions.Select(p => p.UnitTag));
            Assert.Equal(new[] { "Oberboden abtragen", "Planum herstellen", "Mauerwerk KS 17,5" }, positions.Select(p => p.ShortText));
            Assert.Equal(new[]
            {
                "Oberboden im Baufeld abtragen und seitlich lagern.",
                "Planum fuer die Bodenplatte herstellen.",
                "Kalksandsteinmauerwerk 17,5 cm dick herstellen."
            }, positions.Select(p => p.LongText.Trim()));
        }

        private static bool IsGaeb90(string name)
        {
            // Any extension starting with ".D", in any case, counts as GAEB 90, so ".D8x" does
            // too.
            return Path.GetExtension(name).StartsWith(".D", StringComparison.OrdinalIgnoreCase);
        }
    }
}
