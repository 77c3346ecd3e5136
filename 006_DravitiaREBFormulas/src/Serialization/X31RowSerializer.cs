using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.REB.Formulas.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.REB.Formulas.Serialization
{
    /// <summary>
    /// Writes calculations as 80-character REB quantity takeoff rows (type 11), as GAEB XML X31 carries
    /// them: the reverse of <see cref="REBRowDeserializer"/>. One instance numbers the rows of one
    /// export: every row gets the next address, and each new item number starts a new page.
    /// </summary>
    public class X31RowSerializer
    {
        private const int TEXT_LENGTH = 56;

        private RowAddress _lastAddress;
        private string _lastItemNumber;

        /// <summary>
        /// A description that is not a row address becomes text rows ahead of the formula; a formula
        /// becomes free formula rows (91) ending with '='. A formula that is no valid free formula
        /// is kept readable as text rows.
        /// </summary>
        public IEnumerable<string> GetQtoRowsForCalculation(Calculation calculation, string itemNumber)
        {
            if (calculation == null)
            {
                throw new ArgumentNullException(nameof(calculation));
            }

            var rows = new List<QuantityTakeoffRowBase>();
            if (!string.IsNullOrWhiteSpace(calculation.Description) && REBNumericalOrAddress.ParseREBAddress(calculation.Description) == null)
            {
                rows.AddRange(ToTextRows(calculation.Description));
            }
            if (!string.IsNullOrWhiteSpace(calculation.Formula))
            {
                var freeFormulaSegments = FreeFormulaExporter.GetValidFreeFormulaRowOrNull(calculation.Formula);
                rows.AddRange(freeFormulaSegments == null
                    ? ToTextRows(calculation.Formula)
                    : freeFormulaSegments.Select(s => new QuantityTakeoffRow { Formula = new FreeFormula { Content = s } }));
            }

            var newPage = itemNumber != _lastItemNumber;
            _lastItemNumber = itemNumber;
            var lines = new List<string>();
            foreach (var row in rows)
            {
                _lastAddress = _lastAddress.GetNewNextHigher(newPage);
                newPage = false;
                row.ItemNumber = itemNumber;
                row.Address = _lastAddress;
                lines.Add(ToRebLine(row));
            }
            return lines;
        }

        private static IEnumerable<TextRow> ToTextRows(string text)
        {
            return TextSplitUtility.SplitIntoLenght(text, TEXT_LENGTH)
                .Where(line => line.Length > 0)
                .Select(line => new TextRow { Text = line });
        }

        /// <summary>
        /// Columns: 0-1 type "11", 2-10 item number, 11 subtotal index, 12 mark, 13-68 text or
        /// (13-21 annotation, 22 sign, 23-28 factor, 29-68 formula), 69-74 address, 75-79 special tag.
        /// </summary>
        private static string ToRebLine(QuantityTakeoffRowBase row)
        {
            var content = row is QuantityTakeoffRow quantityTakeoffRow
                ? new string(' ', 16) + quantityTakeoffRow.Formula.To40CharString()
                : ((TextRow)row).Text.PadRight(TEXT_LENGTH);
            return "11"
                + (row.ItemNumber ?? string.Empty).PadRight(9)
                + (row.SubtotalIndex ?? " ")
                + (row.Mark == QuantityTakeoffRowMark.TextRow ? "*" : " ")
                + content
                + (row.Address.ToString() ?? string.Empty).PadRight(6)
                + (row.SpecialUseTag ?? string.Empty).PadRight(5);
        }
    }
}
