/*
 * Loads a project from JSON and prints each service specification as an indented tree followed by
 * its total, then returns exit code 0. PrintElements walks the element tree recursively and adds
 * two spaces of indent per group level, and Money formats every amount.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.IO;

namespace Example
{
    /// <summary>
    /// Verbs of 001 AVA IO and 003 AVA: an AVA project JSON read back into the self-totalling model.
    /// </summary>
    public static partial class Program
    {
        private static int ShowProject(string file)
        {
            var project = JsonHelper.DeserializeFromJson(File.ReadAllText(file));
            foreach (var servSpec in project.ServiceSpecifications)
            {
                Console.WriteLine(servSpec.Name);
                PrintElements(servSpec.Elements, "  ");
                Console.WriteLine($"total {Money(servSpec.TotalPrice)}");
            }
            return 0;
        }

        private static void PrintElements(IEnumerable<IElement> elements, string indent)
        {
            foreach (var element in elements)
            {
                // Cases are tried in order, so an element is printed by the first case it matches,
                // and an element that matches none is skipped without output.
                switch (element)
                {
                    case ServiceSpecificationGroup group:
                        // A missing item number prints as an empty string, which leaves a leading
                        // space before the short text.
                        Console.WriteLine($"{indent}{group.ItemNumber?.StringRepresentation} {group.ShortText}");
                        PrintElements(group.Elements, indent + "  ");
                        Console.WriteLine($"{indent}total {group.ItemNumber?.StringRepresentation} {Money(group.TotalPrice)}");
                        break;
                    case Position position:
                        Console.WriteLine($"{indent}{position.ItemNumber?.StringRepresentation} {position.ShortText} | "
                            + $"{position.Quantity.ToString(CultureInfo.InvariantCulture)} {position.UnitTag} x {Money(position.UnitPrice)} = {Money(position.TotalPrice)}");
                        break;
                    case ITextElement text:
                        Console.WriteLine($"{indent}{text.ShortText}");
                        break;
                }
            }
        }

        /// <summary>
        /// Always two decimals with a point and no group separator, so 1234.5 becomes "1234.50".
        /// </summary>
        private static string Money(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);
    }
}
