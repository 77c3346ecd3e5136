using System;

namespace Dravitia.REB.Formulas
{
    /// <summary>
    /// Checks if a certain multiline formula reached it's end.
    /// Multiline formulas aren't singleline formulas and are just
    /// parts of more complex calculations
    /// </summary>
    public static class MultiLineREBFormulaEndingReader
    {
        /// <summary>
        /// True when an "=" stands in a sign field with no following value, or in Sign5. A null
        /// argument throws.
        /// </summary>
        public static bool IsEndOfMultiLineFormula(REBFormula multiLineFormula)
        {
            if (multiLineFormula == null)
            {
                throw new ArgumentNullException(nameof(multiLineFormula));
            }

            // An "=" followed by a value means it is not the end, e.g. "5=2" in the middle fields.
            return (multiLineFormula.Value2?.HasValue != true && multiLineFormula.Sign1 == "=") ||
                    (multiLineFormula?.Value3.HasValue != true && multiLineFormula.Sign2 == "=") ||
                    (multiLineFormula?.Value4.HasValue != true && multiLineFormula.Sign3 == "=") ||
                    (multiLineFormula?.Value5.HasValue != true && multiLineFormula.Sign4 == "=") ||
                    multiLineFormula.Sign5 == "=";
        }
    }
}
