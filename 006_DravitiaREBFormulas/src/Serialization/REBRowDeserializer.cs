/*
 * Reads any 80-character REB line of type "11" into a row. The mark at column 12 picks a TextRow
 * for "*" and the formula reader otherwise. The fields that both kinds share are filled in
 * afterwards: the item number, the subtotal index, the address at columns 69–74 and the special
 * use tag at 75–79.
 */
using System;
using Dravitia.REB.Formulas;

namespace Dravitia.REB.Formulas.Serialization
{
    /// <summary>
    /// Deserializes REB texts into their object models, using the <see cref="FormulaRowDeserializer"/>,
    /// <see cref="RowAddressDeserializer"/> and <see cref="RowMarkDeserializer"/> internally
    /// </summary>
    public static class REBRowDeserializer
    {
        /// <summary>
        /// Reads a single row. Row is expected to be 80 chars long
        /// </summary>
        /// <param name="rebLine"></param>
        /// <returns></returns>
        public static QuantityTakeoffRowBase ReadSingleRow(string rebLine)
        {
            if (rebLine == null)
            {
                throw new ArgumentNullException(nameof(rebLine));
            }
            if (rebLine.Length != 80)
            {
                throw new ArgumentException($"Line must be 80 characters long, actual length was: {rebLine?.Length}{Environment.NewLine}Line:{rebLine}", nameof(rebLine));
            }
            if (rebLine.Substring(0, 2) != "11")
            {
                throw new ArgumentException("Line must be of line type 11", nameof(rebLine));
            }

            // Columns 2–10 hold the item number; only trailing spaces are trimmed, and a blank
            // number becomes null.
            var itemNumberText = rebLine.Substring(2, 9).TrimEnd();
            // The subtotal index is the single character at column 11.
            var subtotalText = rebLine.Substring(11, 1);

            var rowMark = RowMarkDeserializer.ReadMark(rebLine);

            QuantityTakeoffRowBase row;
            if (rowMark == QuantityTakeoffRowMark.TextRow)
            {
                row = ReadAsTextRow(rebLine);
            }
            else
            {
                // ReadNonTextRow checks the length again and reads the mark again on its own.
                row = FormulaRowDeserializer.ReadNonTextRow(rebLine);
            }

            row.ItemNumber = string.IsNullOrWhiteSpace(itemNumberText) ? null : itemNumberText;
            row.SubtotalIndex = string.IsNullOrWhiteSpace(subtotalText) ? null : subtotalText;

            row.Address = RowAddressDeserializer.ReadAddress(rebLine);
            row.SpecialUseTag = rebLine.Substring(75, 5)?.TrimEnd();
            // Map empty special use tags to null
            if (string.IsNullOrWhiteSpace(row.SpecialUseTag))
            {
                row.SpecialUseTag = null;
            }

            return row;
        }

        private static TextRow ReadAsTextRow(string rebLine)
        {
            // Text takes columns 13–68, everything between the mark and the address, so a text row
            // has no annotation, factor or formula.
            var text = rebLine.Substring(13, 56);
            return new TextRow
            {
                Text = text?.Trim()
            };
        }
    }
}
