/*
 * Converts Datanorm and UGL files to AVA project JSON and back. Each verb reads its input,
 * converts it in memory, writes one output file and returns 0.
 */
using System;
using System.IO;
using Dravitia.AVA.IO;
using Dravitia.ProductData.Datanorm;
using Dravitia.ProductData.UGL;

namespace Example
{
    /// <summary>
    /// Verbs of 009 ProductData: Datanorm and UGL files to AVA projects (JSON) and back.
    /// </summary>
    public static partial class Program
    {
        private static int DatanormToJson(string file, string jsonFile)
        {
            using var stream = File.OpenRead(file);
            var datanormFile = DatanormReader.ReadDatanormAsync(stream).GetAwaiter().GetResult();
            File.WriteAllText(jsonFile, JsonHelper.SerializeToJson(DatanormConverter.ConvertToAvaProject(datanormFile)));
            return 0;
        }

        private static int JsonToDatanorm(string jsonFile, string version, string file)
        {
            var project = JsonHelper.DeserializeFromJson(File.ReadAllText(jsonFile));
            // Enum.Parse is case-sensitive and throws ArgumentException for a version name that is
            // not a member, so in that case no output file is created.
            var datanormFile = DatanormConverter.ConvertToDatanorm(project, Enum.Parse<DatanormConversionVersion>(version));
            using var stream = DatanormWriter.WriteDatanorm(datanormFile);
            using var output = File.Create(file);
            stream.CopyTo(output);
            return 0;
        }

        private static int UglToJson(string file, string jsonFile)
        {
            using var stream = File.OpenRead(file);
            // Blocks on the async reader, and the input stays open until the method returns.
            var uglFile = UglReader.ReadUglAsync(stream).GetAwaiter().GetResult();
            File.WriteAllText(jsonFile, JsonHelper.SerializeToJson(UglConverter.ConvertToAvaProject(uglFile)));
            return 0;
        }

        private static int JsonToUgl(string jsonFile, string version, string file)
        {
            var project = JsonHelper.DeserializeFromJson(File.ReadAllText(jsonFile));
            // Only the exact string "V4" selects version 4, and any other value, including "v4" or
            // null, produces a version 5 file.
            var uglFile = version == "V4" ? UglConverter.ConvertToUglFileV4(project) : UglConverter.ConvertToUglFileV5(project);
            using var stream = UglWriter.GetStream(uglFile);
            using var output = File.Create(file);
            stream.CopyTo(output);
            return 0;
        }
    }
}
