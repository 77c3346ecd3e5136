/*
 * Runs the example program's show verb on a JSON project and checks the printed tree. Groups are
 * indented two spaces per level, each position shows quantity, unit, unit price and total, and a
 * total line follows each group and the whole project.
 */
using System;
using System.IO;
using Xunit;

namespace Example.Tests
{
    public class AvaVerbsTests
    {
        [Fact]
        public void ShowPrintsTheTreeWithTotals()
        {
            var (exitCode, output) = ExampleTests.Run("show", Path.Combine("Data", "Ava", "TwoGroups.json"));

            // 12,5*2 = 25 m3 * 18.40 = 460; 10 * 7.25 = 72.50; group 01: 532.50; 3.5 * 120 = 420; all: 952.50
            Assert.Equal(0, exitCode);
            // TrimEnd drops the final line break, so Split does not add an empty last element.
            var lines = output.TrimEnd().Split(Environment.NewLine);
            Assert.Equal(new[]
            {
                "Rohbau",
                "  01 Erdarbeiten",
                "    Boden nach DIN 18300",
                "    01.0010 Aushub | 25 m3 x 18.40 = 460.00",
                "    01.0020 Verfuellen | 10 m3 x 7.25 = 72.50",
                "  total 01 532.50",
                "  02 Beton",
                "    02.0010 Fundament | 3.5 m3 x 120.00 = 420.00",
                "  total 02 420.00",
                "total 952.50",
            }, lines);
        }
    }
}
