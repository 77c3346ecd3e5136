/*
 * Tests the GAEB 2000 reader and writer against sample files placed beside the test binary. It
 * also covers the helpers around the format: field validation, quantity formulas, decimal parsing,
 * bracket escaping, the order of structured-field parts and text additions in plain long texts.
 * Read wraps bytes in a memory stream for GAEB2000_Reader, and the round trips feed the writer's
 * output straight back into it. The writer is always called with branding and creation-date
 * switching off, and with those settings two writes of the same file are expected to give equal
 * bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.Reader;
using Dravitia.GAEB.GAEB2000.Writer;
using Dravitia.TextConverter.Rtf;
using Xunit;

namespace Dravitia.GAEB.Tests
{
    public class Gaeb2000Tests
    {
        private static byte[] ReadData(string name)
        {
            // Sample files are looked up under Data/Gaeb2000 in the test assembly's base
            // directory, not the working directory.
            return File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Data", "Gaeb2000", name));
        }

        private static GAEB_File_2000 Read(byte[] content)
        {
            return GAEB2000_Reader.ReadGAEB2000(new MemoryStream(content));
        }

        [Fact]
        public void HandWrittenP83IsReadIntoItsElements()
        {
            AssertRohbau(Read(ReadData("Rohbau.P83")));
        }

        [Fact]
        public void HandWrittenP83IsWrittenAndReadsBackEqual()
        {
            // The hand-written file itself is not compared. Only the writer's output is compared,
            // against a second write of what was read back.
            var written = GAEB2000Writer.GetStream(Read(ReadData("Rohbau.P83")), includeBrandingComment: false, switchCreationDate: false).ToArray();

            var readBack = Read(written);
            AssertRohbau(readBack);
            Assert.True(readBack.GAEB.Valid());
            Assert.Equal(written, GAEB2000Writer.GetStream(readBack, includeBrandingComment: false, switchCreationDate: false).ToArray());
        }

        /// <summary>
        /// Shared expectations for Rohbau.P83, checked both on the file read from disk and on the
        /// written copy.
        /// </summary>
        private static void AssertRohbau(GAEB_File_2000 file)
        {
            Assert.Equal(GaebExchangePhase.Phase83, file.ExchangePhase);
            Assert.Equal("1.2", file.GAEB.GAEBInfo.Version.Value);
            Assert.Equal(new DateTime(2024, 3, 15), file.GAEB.GAEBInfo.Datum.Value);
            var lv = file.GAEB.Vergabe.LV;
            Assert.Equal("Rohbauarbeiten Musterhaus", lv.LVInfo.Bez.Value);
            var group = Assert.Single(lv.LVBereich);
            Assert.Equal("01", group.OZ.Value);
            Assert.Equal("Erdarbeiten", group.BezTx.Value);
            Assert.Equal(2, group.Position.Count);

            var first = group.Position[0];
            // Item numbers are stored without separators: group 01 followed by position 0010.
            Assert.Equal("010010", first.OZ.Value);
            Assert.Equal(12.5m, first.Menge.Value);
            Assert.Equal("m3", first.ME.Value);
            Assert.Equal(18.4m, first.EP.Value);
            Assert.Equal("Aushub Baugrube", first.Beschreibung.Kurztext.Text);
            // The square brackets here are field content, not a tag, which the bracket-encoding
            // test below covers.
            Assert.Equal("Baugrube ausheben für Fundamente, Größe nach Plan [Blatt 3].", first.Beschreibung.Langtext.Value.Text);
            Assert.Equal("2*3,5+5,5", Assert.Single(first.Aufmass).Ansatz091.Value);

            var second = group.Position[1];
            Assert.Equal(4m, second.Menge.Value);
            Assert.Equal("Schachtring für Kontrollschacht", second.Beschreibung.Kurztext.Text);
            Assert.Equal("Schachtring DN 1000 liefern und setzen, Höhe 500 mm.", second.Beschreibung.Langtext.Value.Text);
        }

        [Fact]
        public void HandWrittenP83IsValidAndACopyWithTwoFieldsSwappedIsNot()
        {
            var original = ReadData("Rohbau.P83");
            Assert.True(Read(original).GAEB.Valid());

            // Code page 1252 is only available after the code pages provider is registered. The
            // text is edited as a string and then turned back into bytes with the same encoding.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var encoding = Encoding.GetEncoding(1252);
            var text = encoding.GetString(original);
            // Swaps the quantity and unit fields of the second position. NotEqual proves the
            // pattern was actually found.
            var swapped = text.Replace("[Menge]4[end]\r\n     [ME]St[end]", "[ME]St[end]\r\n     [Menge]4[end]");
            Assert.NotEqual(text, swapped);
            var file = Read(encoding.GetBytes(swapped));

            // Validation flags the wrong field order on the swapped position only, and that is
            // enough to make the whole file fail.
            Assert.False(file.GAEB.Vergabe.LV.LVBereich[0].Position[1].Valid());
            Assert.True(file.GAEB.Vergabe.LV.LVBereich[0].Position[0].Valid());
            Assert.False(file.GAEB.Valid());
        }

        /// <summary>
        /// Formulas (Ansatz), parts holding an escaped pipe and empty optional number parts: the
        /// file is valid and each escaped pipe is written back once.
        /// </summary>
        [Theory]
        [InlineData("Kosten.P50", @"Laenge\|Breite", @"Hoehe\|Tiefe")]
        [InlineData("Waehrungen.P40", @"US-Dollar\|USA", @"|USD|1.08|")]
        [InlineData("Kostengruppen.P40", @"Bauwerk\|Baukonstruktion", "300||")]
        public void StructuredFieldsAreValidAndWrittenBackAsRead(string name, string escaped, string other)
        {
            var file = Read(ReadData(name));
            Assert.True(file.GAEB.Valid());

            // Latin1 maps each byte to one char, so the checks below see the written bytes as they
            // are.
            var written = Encoding.Latin1.GetString(GAEB2000Writer.GetStream(file, includeBrandingComment: false, switchCreationDate: false).ToArray());
            Assert.Contains(escaped, written);
            Assert.Contains(other, written);
            // No doubled backslash in the output means each escaped pipe was written back only
            // once.
            Assert.DoesNotContain(@"\\", written);
        }

        [Fact]
        public void QuantityFormulaOfTheMeasurementIsCalculated()
        {
            var file = Read(ReadData("Rohbau.P83"));
            var formula = file.GAEB.Vergabe.LV.LVBereich[0].Position[0].Aufmass[0].Ansatz091.Value;

            // 2*3,5+5,5 = 7 + 5.5 = 12.5, which matches the quantity of the first position.
            var result = new GAEB2000MathFormelCalculator.CalculationResult(formula);
            Assert.True(result.Valid);
            Assert.Equal(12.5, result.Result);

            // The missing bracket gives one syntax error and a null result.
            var error = new GAEB2000MathFormelCalculator.CalculationResult("2*(3,5");
            Assert.False(error.Valid);
            Assert.Null(error.Result);
            Assert.Equal(MathFormelErrorObject.ErrorType.Syntax, Assert.Single(error.Errors).Type);
        }

        [Theory]
        [InlineData("12.5", true, "12.5")]
        [InlineData("12,5", true, "12.5")]
        [InlineData("-0.125", true, "-0.125")]
        [InlineData(" 1000 ", true, "1000")]
        [InlineData("1.234,5", false, "0")]
        [InlineData("", false, "0")]
        [InlineData("abc", false, "0")]
        public void DecimalsAreReadWithPointOrComma(string input, bool parsed, string expected)
        {
            // Point and comma both work as decimal marks, and surrounding spaces are ignored. Text
            // with both marks, empty text or letters fails and leaves the value at 0.
            Assert.Equal(parsed, Gaeb2000DecimalParser.TryParseGaeb2000Decimal(input, out var value));
            Assert.Equal(decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), value);
        }

        [Theory]
        [InlineData("Plan [Blatt 3]", "Plan [[Blatt 3]]")]
        [InlineData("[end]", "[[end]]")]
        [InlineData("ohne Klammern", "ohne Klammern")]
        public void BracketsInFieldContentsAreDoubledAndRestored(string plain, string encoded)
        {
            // Each bracket is doubled on encoding, so content such as [end] cannot be read as a
            // tag. Decoding undoes the doubling.
            Assert.Equal(encoded, Gaeb2000CharacterEncoder.EncodeGaeb2000String(plain));
            Assert.Equal(plain, Gaeb2000CharacterEncoder.DecodeGaeb2000String(encoded));
        }
        [Theory]
        [InlineData("ExtDatNameExtDatBeschr", "ExtDat", true)]
        [InlineData("ExtDatBeschrExtDatName", "ExtDat", false)]
        [InlineData("EKTZuschlagAgbSumme", "GeraeteKost1a", true)]
        [InlineData("AgbSummeEKT", "GeraeteKost1a", false)]
        [InlineData("FrageAntwort", "Unbekannt", false)]
        public void PartsOfStructuredFieldsAreCheckedInTheirOrder(string parts, string structure, bool valid)
        {
            // Parts must appear in the order the named structure lists them. An unknown structure
            // name counts as invalid.
            Assert.Equal(valid, StructureOrderValidator.ValidateStructure(parts, structure));
        }

        [Fact]
        public void PlainTextAdditionsBecomeBookmarkedSegments()
        {
            // A [TA12 ...] bracket becomes a bookmark pair named TA12. A quoted value inside it
            // becomes a nested Feld12 pair, and the brackets and quotes are dropped, leaving nine
            // segments.
            var segments = Gaeb2000PlainTextAdditionReader.DeserializeGaeb2000PlainTextAdditionsToHtml("Fabrikat: [TA12 Typ \"Muster\" oder gleichwertig] liefern").Segments;

            Assert.Equal("Fabrikat: ", ((RtfTextSegment)segments[0]).Text);
            Assert.Equal("TA12", ((RtfBookmarkStartSegment)segments[1]).Identifier);
            Assert.Equal("Typ ", ((RtfTextSegment)segments[2]).Text);
            Assert.Equal("Feld12", ((RtfBookmarkStartSegment)segments[3]).Identifier);
            Assert.Equal("Muster", ((RtfTextSegment)segments[4]).Text);
            Assert.Equal("Feld12", ((RtfBookmarkEndSegment)segments[5]).Identifier);
            Assert.Equal(" oder gleichwertig", ((RtfTextSegment)segments[6]).Text);
            Assert.Equal("TA12", ((RtfBookmarkEndSegment)segments[7]).Identifier);
            Assert.Equal(" liefern", ((RtfTextSegment)segments[8]).Text);
            Assert.Equal(9, segments.Count);
        }
        [Theory]
        [InlineData("Anschluss nach [Detail 4] herstellen")]
        [InlineData("Werte laut [TABELLE] \"A\"")]
        public void TextOutsideAdditionsStaysAsItStands(string text)
        {
            // Brackets that are not an addition, and quotes outside one, stay in a single
            // unchanged text segment.
            var segment = Assert.Single(Gaeb2000PlainTextAdditionReader.DeserializeGaeb2000PlainTextAdditionsToHtml(text).Segments);
            Assert.Equal(text, ((RtfTextSegment)segment).Text);
        }
    }
}
