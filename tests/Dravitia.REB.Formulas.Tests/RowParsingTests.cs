/*
 * Tests reading REB X31 quantity takeoff rows: fixed 80-character lines holding a row type, item
 * number, mark, body and address at set positions. RowMarkDeserializer reads the mark and
 * REBRowDeserializer the whole row, REBNumericalOrAddress and RowAddress normalize and step
 * addresses, and REBRowConverter turns rows into Calculation objects.
 */
using System;
using System.Linq;
using Dravitia.REB.Formulas.Serialization;
using Dravitia.REB.Formulas.Utilities;
using Xunit;

namespace Dravitia.REB.Formulas.Tests
{
    public class RowParsingTests
    {
        /// <summary>
        /// Builds a row from type "11", item number "0010" and five spaces, then a space, the mark
        /// at zero-based index 12, a 56-character body, a 6-character address at index 69 and
        /// padding to 80.
        /// </summary>
        private static string Row(char mark, string body, string address) =>
            ("110010     " + " " + mark + body.PadRight(56) + address.PadRight(6)).PadRight(80);

        [Theory]
        [InlineData(' ', QuantityTakeoffRowMark.None)]
        [InlineData('*', QuantityTakeoffRowMark.TextRow)]
        [InlineData('h', QuantityTakeoffRowMark.TemporaryValue)]
        [InlineData('Z', QuantityTakeoffRowMark.Subtotal)]
        [InlineData('P', QuantityTakeoffRowMark.PositionTotal)]
        [InlineData('S', QuantityTakeoffRowMark.Estimate)]
        [InlineData('X', QuantityTakeoffRowMark.None)]
        public void MarkIsReadFromColumn12(char mark, QuantityTakeoffRowMark expected)
        {
            // An unknown mark such as 'X' reads as None, the same as a blank.
            Assert.Equal(expected, RowMarkDeserializer.ReadMark(Row(mark, "", "")));
        }

        /// <summary>
        /// Short addresses are normalized to a four-digit page, an upper-case row letter and a
        /// trailing digit 0; an all-blank address field gives null.
        /// </summary>
        [Theory]
        [InlineData("0001A0", "0001A0")]
        [InlineData("  12b ", "0012B0")]
        [InlineData("0003Z7", "0003Z7")]
        [InlineData("      ", null)]
        public void AddressIsReadFromColumns69To74(string address, string expected)
        {
            var row = REBRowDeserializer.ReadSingleRow(Row('*', "Text", address));

            Assert.Equal(expected, row.Address.ToString());
            // The item number is read from the characters after the two-character row type.
            Assert.Equal("0010", row.ItemNumber);
        }

        /// <summary>
        /// Addresses inside formulas must have one to four digits, one letter and an optional
        /// digit; a five-digit page, a missing letter or a leading letter give null.
        /// </summary>
        [Theory]
        [InlineData("12a", "0012A0")]
        [InlineData("5B3", "0005B3")]
        [InlineData("12345A", null)]
        [InlineData("12", null)]
        [InlineData("A1", null)]
        public void AddressValuesInFormulasAreNormalized(string value, string expected)
        {
            Assert.Equal(expected, REBNumericalOrAddress.ParseREBAddress(value));
        }

        /// <summary>
        /// C steps to D on the same page, Z wraps to row A of the next page, newPage forces the
        /// next page, and an empty address starts at 0001A0.
        /// </summary>
        [Theory]
        [InlineData("0003", "C", false, "0003D0")]
        [InlineData("0003", "Z", false, "0004A0")]
        [InlineData("0003", "C", true, "0004A0")]
        [InlineData(null, null, false, "0001A0")]
        public void NextAddressFollowsRowsThenPages(string page, string row, bool newPage, string expected)
        {
            var address = new RowAddress { PageNumber = page, RowNumber = row };

            Assert.Equal(expected, address.GetNewNextHigher(newPage).ToString());
        }

        [Fact]
        public void FormulaRowReadsNumberValuesFactorAndSign()
        {
            //               annotation sign factor nr value1   s value2
            var body = "Keller   " + "-" + "  1500" + "04" + "     4500" + " " + "  2000" + " ";
            // The numeric fields carry three implied decimals: factor 1500 reads as 1.5, value1
            // 4500 as 4.5 and value2 2000 as 2. The minus in the sign column sets IsNegative.
            var row = Assert.IsType<QuantityTakeoffRow>(REBRowDeserializer.ReadSingleRow(Row(' ', body, "0001B0")));

            var formula = Assert.IsType<REBFormula>(row.Formula);
            Assert.Equal(4, formula.FormulaNumber);
            Assert.Equal(4.5m, formula.Value1.NumericalValue);
            Assert.Equal(2m, formula.Value2.NumericalValue);
            Assert.False(formula.Value3.HasValue);
            Assert.Equal(1.5m, row.Factor);
            Assert.True(row.IsNegative);
            Assert.Equal("Keller", row.Annotation);
            // 1.5 * 4.5 * 2 = 13.5, negative
            var calculation = Assert.Single(REBRowConverter.ConvertUngroupedRowsToCalculations(new() { row }), c => c.Formula != null);
            // The sign is applied as a -1 factor outside the parentheses, and the factor is
            // written with three decimals.
            Assert.Equal("-1*(1.500*(4.5*2))", calculation.Formula);
            Assert.Equal(-13.5, calculation.Result);
        }

        [Fact]
        public void MultiLineFormulaIsJoinedUntilItsEqualsSign()
        {
            // The first row ends in "+", which continues the formula on the next row; the second
            // row ends in "=", which closes it.
            var rows = new[]
            {
                Row(' ', new string(' ', 16) + "00" + "     5000" + "+" + "  3000" + "+", "0001A0"),
                Row(' ', new string(' ', 16) + "00" + "     2000" + "=", "0001B0"),
            }.Select(REBRowDeserializer.ReadSingleRow).ToList();

            var calculation = Assert.Single(REBRowConverter.ConvertUngroupedRowsToCalculations(rows));

            Assert.Equal("5+3+2", calculation.Formula);
            // The joined calculation takes the address of its last row, 0001B0, not of its first.
            Assert.Equal("0001B0", calculation.Description);
        }

        [Theory]
        [InlineData(79, "11")]
        [InlineData(81, "11")]
        [InlineData(80, "12")]
        public void AnInvalidRowIsRefused(int length, string type)
        {
            // A row must be exactly 80 characters long and of a known type: lengths 79 and 81 are
            // refused with type 11, and type 12 is refused at length 80.
            var line = (type + "0010").PadRight(length);

            Assert.Throws<ArgumentException>(() => REBRowDeserializer.ReadSingleRow(line));
        }
    }
}
