using System;
using System.Globalization;

namespace Example
{
    /// <summary>
    /// The start of the libraries: one verb per job, each calling the library's own entry point.
    /// </summary>
    public static partial class Program
    {
        private const string Usage = "usage: Example <verb> <args>; verbs:"
            + " calc \"<expression>\","
            + " rtf2text <file> [segments], text2rtf <file>, html2text <file>, text2html <file>,"
            + " show <file.json>, reb <file>,"
            + " datanorm2json <in> <out.json>, json2datanorm <in.json> <V4|V5> <out>, ugl2json <in> <out.json>, json2ugl <in.json> <V4|V5> <out>,"
            + " ids2json <in> <out.json>, json2ids <in.json> <out>, ids-validate <file>,"
            + " bmecat-validate <file>, bmecat2gldf <in> <outdir>, gldf-validate <file>,"
            + " gaeb-validate <file>";

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                return Fail(Usage);
            }
            switch (args[0])
            {
                case "calc" when args.Length == 2:
                    return Calc(args[1]);
                case "rtf2text" when args.Length == 2 || (args.Length == 3 && args[2] == "segments"):
                    return RtfToPlainText(args[1], args.Length == 3);
                case "text2rtf" when args.Length == 2:
                    return PlainTextToRtf(args[1]);
                case "html2text" when args.Length == 2:
                    return HtmlToPlainText(args[1]);
                case "text2html" when args.Length == 2:
                    return PlainTextToHtml(args[1]);
                case "datanorm2json" when args.Length == 3:
                    return DatanormToJson(args[1], args[2]);
                case "json2datanorm" when args.Length == 4 && (args[2] == "V4" || args[2] == "V5"):
                    return JsonToDatanorm(args[1], args[2], args[3]);
                case "ugl2json" when args.Length == 3:
                    return UglToJson(args[1], args[2]);
                case "json2ugl" when args.Length == 4 && (args[2] == "V4" || args[2] == "V5"):
                    return JsonToUgl(args[1], args[2], args[3]);
                case "ids2json" when args.Length == 3:
                    return IdsConnectToJson(args[1], args[2]);
                case "json2ids" when args.Length == 3:
                    return JsonToIdsConnect(args[1], args[2]);
                case "ids-validate" when args.Length == 2:
                    return IdsConnectValidate(args[1]);
                case "bmecat-validate" when args.Length == 2:
                    return BmeCatValidate(args[1]);
                case "bmecat2gldf" when args.Length == 3:
                    return BmeCatToGldf(args[1], args[2]);
                case "gldf-validate" when args.Length == 2:
                    return GldfValidate(args[1]);
                case "show" when args.Length == 2:
                    return ShowProject(args[1]);
                case "reb" when args.Length == 2:
                    return RebRows(args[1]);
                case "gaeb-validate" when args.Length == 2:
                    return GaebValidate(args[1]);
                default:
                    return Fail(Usage);
            }
        }

        private static int Fail(string message)
        {
            Console.Error.WriteLine(message);
            return 2;
        }

        private static int Calc(string expression)
        {
            var result = Dravitia.Calculator.Calculator.Calculate(expression);
            if (!result.IsValid)
            {
                Console.WriteLine($"invalid at position {result.ErrorPosition}");
                return 1;
            }
            Console.WriteLine(result.Result.ToString(CultureInfo.InvariantCulture));
            return 0;
        }
    }
}
