using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dravitia.ProductData.Datanorm;
using Dravitia.ProductData.Datanorm.Serialization;
using Dravitia.ProductData.Datanorm.Serialization.V4;
using Dravitia.ProductData.Datanorm.Serialization.V5;
using Xunit;
using V4 = Dravitia.ProductData.Datanorm.V4.Records;
using V5 = Dravitia.ProductData.Datanorm.V5.Records;

namespace Dravitia.ProductData.Tests
{
    public class DatanormTests
    {
        private static async Task<DatanormFile> ReadAsync(string name)
        {
            using var stream = File.OpenRead(Path.Combine("Data", "Datanorm", name));
            return await DatanormReader.ReadDatanormAsync(stream);
        }

        [Fact]
        public void LineRepairJoinsTheFieldThatHoldsAnExtraSemicolon()
        {
            var properties = DatanormRecordPropertyLookupHelper.RecordAttributesByType[typeof(V4.ControlRecord)];

            var repaired = RawLineRepairer.TryToJoinStringFieldsWithAdditionalSemicolonsIfLengthMissmatch(
                new[] { "K", "ABC", "hello", "world", "END" }, properties, typeof(V4.ControlRecord));

            Assert.Equal(new[] { "K", "ABC", "hello;world", "END" }, repaired);
        }

        [Fact]
        public void LineRepairLeavesALineWithoutSurplusFieldsAlone()
        {
            var properties = DatanormRecordPropertyLookupHelper.RecordAttributesByType[typeof(V4.ControlRecord)];
            var line = new[] { "K", "ABC", "hello", "1" };

            var repaired = RawLineRepairer.TryToJoinStringFieldsWithAdditionalSemicolonsIfLengthMissmatch(line, properties, typeof(V4.ControlRecord));

            Assert.Same(line, repaired);
        }

        [Fact]
        public void V5ArticleLineWithASemicolonInItsShortTextKeepsTheLaterFieldsInPlace()
        {
            var record = (V5.ArticleRecord)RecordDeserializerV5.DeserializeDatanormRecord(
                "A;N;ART-100;Copper pipe; 15 mm;hard, 5 m bars;m;1;1;1234;RG1;;;;;;;;;4012345678901;;;;4;T100;;;;;1");

            Assert.Equal("Copper pipe; 15 mm", record.ShortText01);
            Assert.Equal("hard, 5 m bars", record.ShortText02);
            Assert.Equal("m", record.UnitTag);
            Assert.Equal(12.34m, record.Price);
            Assert.Equal("4012345678901", record.Ean);
            Assert.Equal("T100", record.LongTextBlockNumber);
        }

        [Fact]
        public void MalformedLinesAreSkippedOrLeaveTheirFieldsUnset()
        {
            Assert.Null(RecordDeserializerV5.DeserializeDatanormRecord("X;1;2"));
            Assert.Null(RecordDeserializerV4.DeserializeDatanormRecord("X;1;2"));
            Assert.Throws<ArgumentNullException>(() => RecordDeserializerV5.DeserializeDatanormRecord(" "));

            var record = (V4.ArticleRecord01)RecordDeserializerV4.DeserializeDatanormRecord("A;N;ART-1;0;Pipe;;1;0;m;12x4;RG1");

            Assert.Equal("ART-1", record.ArticleNumber);
            Assert.Equal("m", record.UnitTag);
            Assert.Equal(0m, record.Price);
            Assert.Equal("RG1", record.DiscountGroup);
        }

        [Fact]
        public async Task ReaderTellsV4FromV5ByTheHeaderLine()
        {
            var v4 = await ReadAsync("sample-v4.dat");
            var v5 = await ReadAsync("sample-v5.dat");

            Assert.IsType<Datanorm.V4.DatanormFileV4>(v4);
            var header = Assert.IsType<V4.HeaderRecord>(v4.Records[0]);
            Assert.Equal(new DateTime(2024, 3, 15), header.CreationDate.Date);
            Assert.Equal("Sanitary catalogue", header.Description01);
            Assert.Equal("EUR", header.Currency);
            Assert.IsType<Datanorm.V5.DatanormFileV5>(v5);
            Assert.Equal("Sanitary catalogue", Assert.IsType<V5.HeaderRecord>(v5.Records[0]).Description);
            Assert.Equal(8, v5.Records.Count);
        }

        [Fact]
        public async Task WriterSetsDateAndCopyrightOnlyWhileWritingInCodePage850()
        {
            var file = await ReadAsync("sample-v5.dat");
            var header = (V5.HeaderRecord)file.Records[0];
            header.Description = "Rohre für Trinkwasser";

            using var stream = DatanormWriter.WriteDatanorm(file);
            var bytes = ((MemoryStream)stream).ToArray();
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var text = Encoding.GetEncoding(850).GetString(bytes);

            Assert.Contains((byte)0x81, bytes);
            Assert.StartsWith($"V;050;A;{DateTime.Now:yyyyMMdd};EUR;Rohre für Trinkwasser;{DatanormWriter.GetBrandingComment(false)};DRV;", text);
            Assert.EndsWith("E;8;End of catalogue;\r\n", text);
            Assert.Equal(new DateTime(2024, 3, 15), header.CreationDate.Date);
            Assert.Null(header.CopyrightInfo);
            Assert.False(header.ShouldSerializeCopyrightInfo);
        }
    }
}
