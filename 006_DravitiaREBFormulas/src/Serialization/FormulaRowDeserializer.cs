/*
 * Turns one 80-character REB line that is not a text row into a QuantityTakeoffRow by cutting
 * fixed columns: the sign at column 22, the annotation at 13–21, the factor at 23–28 and the
 * formula area at 29–68. ReadNonTextRow validates the line and reads the mark through
 * RowMarkDeserializer. It then uses the two digits at 29–30 to decide whether the area holds free
 * text or a numbered formula, which ReadFormula splits into five values and five signs.
 */
using System;
using System.Globalization;

namespace Dravitia.REB.Formulas.Serialization
{
    /// <summary>
    /// Deserializes REB formulas between their original REB text form and the internally used model
    /// </summary>
    public static class FormulaRowDeserializer
    {
        /// <summary>
        /// Reads a formula row from a REB string
        /// </summary>
        /// <param name="rebLine"></param>
        /// <returns></returns>
        public static QuantityTakeoffRow ReadNonTextRow(string rebLine)
        {
            if (rebLine == null)
            {
                throw new ArgumentNullException(nameof(rebLine));
            }
            if (rebLine.Length != 80)
            {
                throw new ArgumentException("The line must be exactly 80 characters long", nameof(rebLine));
            }

            var rowMark = RowMarkDeserializer.ReadMark(rebLine);

            var row = new QuantityTakeoffRow();
            var negativeText = rebLine.Substring(22, 1);
            // Only a literal minus marks the row negative; a blank or any other character leaves
            // it positive.
            row.IsNegative = negativeText == "-";

            var annotation = rebLine.Substring(13, 9);
            row.Annotation = string.IsNullOrWhiteSpace(annotation) ? null : annotation.Trim();

            // Factors without a separator carry three implied decimals: "1500" becomes "1.500"
            // (1.5), and in the next branch "25" becomes "0.025"; a comma counts as a separator.
            var factor = rebLine.Substring(23, 6).Replace(',', '.').Trim();
            if (!factor.Contains(".") && factor.Length >= 4)
            {
                factor = factor.Substring(0, factor.Length - 3) + "." + factor.Substring(factor.Length - 3);
            }
            else if (!factor.Contains(".") && factor.Length < 4 && factor.Length > 0)
            {
                factor = "0." + factor.PadLeft(3, '0');
            }
            // A blank or unparsable factor leaves Factor at whatever value the new row starts
            // with.
            if (!string.IsNullOrWhiteSpace(factor)
                && decimal.TryParse(factor, NumberStyles.Number, CultureInfo.InvariantCulture, out var parsedFactor))
            {
                row.Factor = parsedFactor;
            }

            // Free formulas use the two digits indicating the formula number '91' to indicate that they are free text formulas
            if (rebLine.Substring(29, 2) == "91")
            {
                // The free text spans the same 38 columns that a numbered formula uses for its
                // values and signs.
                var freeText = rebLine.Substring(31, 38);
                row.Formula = new FreeFormula
                {
                    Content = freeText.Trim()
                };
            }
            else
            {
                row.Formula = ReadFormula(rebLine);
            }

            row.Mark = rowMark;

            return row;
        }

        private static REBFormula ReadFormula(string rebLine)
        {
            // A blank or non-numeric formula number falls back to 0.
            int formulaNumber = 0;
            var formulaText = rebLine.Substring(29, 2);
            if (!string.IsNullOrWhiteSpace(formulaText)
                && int.TryParse(formulaText, out var value))
            {
                formulaNumber = value;
            }

            // Value1 is 9 columns wide and each later value 6 columns, and each value is directly
            // followed by its one-character sign, so the area ends at column 68.
            var value1Text = rebLine.Substring(31, 9);
            var value2Text = rebLine.Substring(41, 6);
            var value3Text = rebLine.Substring(48, 6);
            var value4Text = rebLine.Substring(55, 6);
            var value5Text = rebLine.Substring(62, 6);

            // Signs are kept as the raw one-character strings, so a blank sign stays a space.
            var sign1Text = rebLine.Substring(40, 1);
            var sign2Text = rebLine.Substring(47, 1);
            var sign3Text = rebLine.Substring(54, 1);
            var sign4Text = rebLine.Substring(61, 1);
            var sign5Text = rebLine.Substring(68, 1);

            var formula = new REBFormula
            {
                FormulaNumber = formulaNumber,
                Sign1 = sign1Text,
                Sign2 = sign2Text,
                Sign3 = sign3Text,
                Sign4 = sign4Text,
                Sign5 = sign5Text,
                Value1 = new REBNumericalOrAddress(value1Text),
                Value2 = new REBNumericalOrAddress(value2Text),
                Value3 = new REBNumericalOrAddress(value3Text),
                Value4 = new REBNumericalOrAddress(value4Text),
                Value5 = new REBNumericalOrAddress(value5Text)
            };

            return formula;
        }
    }
}
