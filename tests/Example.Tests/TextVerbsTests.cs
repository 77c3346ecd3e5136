/*
 * Runs each text conversion verb on a temporary file and compares the trimmed output. The assembly
 * attribute turns off parallel test runs, because Run swaps the process-wide Console.Out and
 * concurrent tests would capture each other's output.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Example.Tests
{
    public class TextVerbsTests
    {
        private static string RunOnFile(string verb, string content)
        {
            // The temporary file is deleted in finally, even when the exit code assertion fails.
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, content);
                var (exitCode, output) = ExampleTests.Run(verb, file);
                Assert.Equal(0, exitCode);
                return output.TrimEnd();
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Rtf2TextPrintsTheText()
        {
            // The RTF hex escapes \'fc and \'df must come out as the characters in the expected
            // string, and \par as Environment.NewLine.
            Assert.Equal("Gr\u00fc\u00dfe" + Environment.NewLine + "zwei",
                RunOnFile("rtf2text", @"{\rtf1{\fonttbl{\f0 Arial;}}\f0 Gr\'fc\'dfe\par zwei}"));
        }

        [Fact]
        public void Text2RtfPrintsRtf()
        {
            // The "\n" in the input file becomes \par, and both braces are escaped.
            Assert.Equal(@"{\rtf1 a\{b\}\par c}", RunOnFile("text2rtf", "a{b}\nc"));
        }

        [Fact]
        public void Html2TextPrintsLines()
        {
            Assert.Equal("a" + Environment.NewLine + "b", RunOnFile("html2text", "<p>a</p><p>b</p>"));
        }

        [Fact]
        public void Text2HtmlPrintsHtml()
        {
            Assert.Equal("<p>a &lt;b&gt;<br>c</p>", RunOnFile("text2html", "a <b>\nc"));
        }
    }
}
