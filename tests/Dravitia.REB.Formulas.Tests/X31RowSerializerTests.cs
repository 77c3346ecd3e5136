/*
 * Tests X31RowSerializer, which writes a Calculation as 80-character takeoff rows. The rows are
 * checked by reading them back through REBRowDeserializer and REBRowConverter, and by comparing
 * the exact row text, including how addresses run on across calls to one serializer instance.
 */
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.REB.Formulas.Serialization;
using Xunit;

namespace Dravitia.REB.Formulas.Tests
{
    public class X31RowSerializerTests
    {
        /// <summary>
        /// The formula with four ten-digit numbers gives 11111111111, which is larger than int can
        /// hold, and has to be split across several rows.
        /// </summary>
        [Theory]
        [InlineData("2,5*3", 7.5)]
        [InlineData("-1*(2*(1.5+0.5))", -4)]
        [InlineData("1111111111+2222222222+3333333333+4444444444+1", 11111111111)]
        public void RowsReadBackGiveTheSameFormula(string formula, double result)
        {
            var rows = new X31RowSerializer().GetQtoRowsForCalculation(new Calculation { Description = "Wand", Formula = formula }, "01.0010").ToList();

            Assert.All(rows, r => Assert.Equal(80, r.Length));
            var read = REBRowConverter.ConvertUngroupedRowsToCalculations(rows.Select(REBRowDeserializer.ReadSingleRow).ToList()).ToList();
            // The description goes out as its own row, which comes back as a calculation with no
            // formula.
            Assert.Equal("Wand", read[0].Description);
            Assert.Null(read[0].Formula);
            var calculation = Assert.Single(read.Skip(1));
            Assert.Equal(formula, calculation.Formula);
            Assert.Equal(result, calculation.Result);
        }

        [Fact]
        public void RowsAreNumberedPerExportAndAFormulaThatIsNoFreeFormulaStaysText()
        {
            // One serializer instance keeps its address counter across calls, so the three rows
            // below get consecutive addresses.
            var serializer = new X31RowSerializer();

            var first = serializer.GetQtoRowsForCalculation(new Calculation { Formula = "4*2" }, "01.0010").Single();
            var second = serializer.GetQtoRowsForCalculation(new Calculation { Description = "0001A0", Formula = "sqrt(16)" }, "01.0010").Single();
            var third = serializer.GetQtoRowsForCalculation(new Calculation { Formula = "1" }, "01.0020").Single();

            // A free formula is written with formula number 91 and a closing "="; the item number
            // "01.0010" appears in the row without its dot.
            Assert.Equal("11010010     " + "".PadRight(16) + "91" + "4*2=".PadRight(38) + "0001A0     ", first);
            // sqrt(16) is not written as a free formula but as a text row with mark '*'. Its
            // Description 0001A0 is not used as its address; the counter goes on to 0001B0.
            Assert.Equal("11010010    *" + "sqrt(16)".PadRight(56) + "0001B0     ", second);
            // A call for another item number starts a new page, so its address is 0002A0.
            Assert.Equal("0002A0", third.Substring(69, 6));
        }
    }
}
