/*
 * Runs Program.Main in-process with Console.Out redirected to a StringWriter, returning the exit
 * code and everything printed. The other verb test classes call Run for their checks.
 */
using System;
using System.IO;
using Xunit;

namespace Example.Tests
{
    public class ExampleTests
    {
        internal static (int ExitCode, string Output) Run(params string[] args)
        {
            var output = new StringWriter();
            var previous = Console.Out;
            Console.SetOut(output);
            try
            {
                // The output is read only after Main has returned, so it holds everything written
                // during the call.
                return (Program.Main(args), output.ToString());
            }
            finally
            {
                // Restored in finally so that a throwing Main does not leave the console
                // redirected; Console.Out is process-wide, which is why test parallelization is
                // turned off for this assembly.
                Console.SetOut(previous);
            }
        }

        [Fact]
        public void CalcPrintsTheResult()
        {
            // The comma is read as a decimal separator: 2 × (3 + 4.5)² = 2 × 56.25 = 112.5,
            // printed with a point.
            var (exitCode, output) = Run("calc", "2*(3+4,5)^2");

            Assert.Equal(0, exitCode);
            Assert.Equal("112.5", output.Trim());
        }

        [Fact]
        public void UnknownVerbExitsWithTwo()
        {
            // An unknown verb gives exit code 2.
            Assert.Equal(2, Run("nonsense").ExitCode);
        }
    }
}
