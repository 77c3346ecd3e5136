/*
 * Turns a text file of REB takeoff rows into calculations, resolves the references between them
 * and prints each one with the position's total quantity. Every nonblank line becomes one row. The
 * rows are converted into calculations and added to one position. That position is placed in a
 * project holding a single service specification, because the reference resolver works on a whole
 * project.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.REB.Formulas;
using Dravitia.REB.Formulas.Serialization;
using Dravitia.REB.Formulas.Utilities;

namespace Example
{
    /// <summary>
    /// Verb of 006 REB formulas: REB quantity takeoff rows (type 11, one per line) to calculations.
    /// </summary>
    public static partial class Program
    {
        private static int RebRows(string file)
        {
            // Blank lines are dropped; a shorter line gets trailing spaces up to 80 characters
            // before it is read, and a longer one passes unchanged.
            var rows = File.ReadAllLines(file)
                .Where(line => !string.IsNullOrWhiteSpace(line))
                .Select(line => REBRowDeserializer.ReadSingleRow(line.PadRight(80)))
                .ToList();
            var position = new Position();
            foreach (var calculation in REBRowConverter.ConvertUngroupedRowsToCalculations(rows))
            {
                position.QuantityComponents.Add(calculation);
            }

            // Rows that refer to another row's address get that row's result
            var project = new Project();
            project.ServiceSpecifications.Add(new ServiceSpecification());
            project.ServiceSpecifications[0].Elements.Add(position);
            // This runs only after the position is inside the project, because the resolver is
            // given the project alone.
            new REBFormulaReferencesResolver(project).ResolveREBFormulaReferences();

            foreach (var calculation in position.QuantityComponents)
            {
                // A row without a formula prints only its description; otherwise, for example,
                // "Wall | 2*3 = 6", or "= invalid" when the calculation failed.
                var result = string.IsNullOrEmpty(calculation.Formula) ? string.Empty
                    : calculation.Valid ? " = " + calculation.Result.ToString(CultureInfo.InvariantCulture) : " = invalid";
                Console.WriteLine($"{calculation.Description} | {calculation.Formula}{result}");
            }
            Console.WriteLine("quantity " + position.Quantity.ToString(CultureInfo.InvariantCulture));
            return 0;
        }
    }
}
