using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Dravitia.ProductData.UGL;
using Dravitia.ProductData.UGL.Enums;
using Dravitia.ProductData.UGL.Records;
using Xunit;

namespace Dravitia.ProductData.Tests
{
    public class UglTests
    {
        private static readonly string SamplePath = Path.Combine("Data", "Ugl", "sample.ugl");

        private static async Task<UglFile> ReadSampleAsync()
        {
            using var stream = File.OpenRead(SamplePath);
            return await UglReader.ReadUglAsync(stream);
        }

        [Fact]
        public async Task FixedWidthRecordsReadAndWriteBackUnchanged()
        {
            var uglFile = await ReadSampleAsync();

            var positions = uglFile.Records.OfType<UglPositionArticleDataRecord>().ToList();
            Assert.Equal(new[] { UglRecordType.HeaderData, UglRecordType.PositionArticleData, UglRecordType.PositionArticleData, UglRecordType.OptionalText, UglRecordType.EndRecord },
                uglFile.Records.Select(r => r.RecordType));
            Assert.Equal(UglInquiryType.PriceInquiry, ((UglHeaderRecord)uglFile.Records[0]).InquiryType);
            Assert.Equal(new[] { 10m, 4m }, positions.Select(p => p.Quantity));
            Assert.Equal(new[] { 12.34m, 5m }, positions.Select(p => p.GrossUnitPrice));
            Assert.Equal(UglPriceUnit.PerItem, positions[0].PriceUnit);
            Assert.Equal(UglPriceType.GrossPrice, positions[0].PriceType);
            Assert.Equal(10m, positions[1].Discount01);

            using var written = UglWriter.GetStream(uglFile, false);
            Assert.Equal(File.ReadAllBytes(SamplePath), ((MemoryStream)written).ToArray());
        }
    }
}
