/*
 * Runs the reb verb on an X31 takeoff file and checks the output: one line per calculation as
 * "address | formula = result", the text row with an empty formula part, and a last line with the
 * position quantity.
 */
using System;
using System.IO;
using Xunit;

namespace Example.Tests
{
    public class RebVerbsTests
    {
        [Fact]
        public void RebPrintsEachCalculationWithItsResult()
        {
            var (exitCode, output) = ExampleTests.Run("reb", Path.Combine("Data", "Reb", "Takeoff.x31"));

            // formula 04 (a*b): 4,500 * 2,000 = 9; free formula 2,5*3 = 7.5; 0001B0 * 3 = 9 * 3 = 27
            Assert.Equal(0, exitCode);
            // The quantity adds the three results: 9 + 7.5 + 27 = 43.5.
            Assert.Equal(new[]
            {
                "Wand Erdgeschoss | ",
                "0001B0 | 4.5*2 = 9",
                "0001C0 | 2,5*3 = 7.5",
                "0001D0 | 9*3 = 27",
                "quantity 43.5",
            }, output.TrimEnd().Split(Environment.NewLine));
        }
    }
}
