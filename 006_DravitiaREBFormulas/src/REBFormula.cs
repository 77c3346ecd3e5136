/*
 * Holds one REB formula line, made of a formula number and five value slots each followed by a
 * sign, and writes it as a fixed-width record. The setters normalise the number and the signs on
 * assignment, so the converter and the ending reader can compare signs against single-character
 * strings such as "=" and "-".
 */
using System;
using System.Text.RegularExpressions;

namespace Dravitia.REB.Formulas
{
    public class REBFormula : FormulaBase
    {
        private int _formulaNumber;
        private string _sign1;
        private string _sign2;
        private string _sign3;
        private string _sign4;
        private string _sign5;
        public override string To40CharString()
        {
            // Fields are laid out in slot order, with blanks for missing parts: two digits for the
            // number, 9 for Value1, 6 for each other value and one per sign. At the requested
            // widths that totals 2+9+1+4*(6+1) = 40 characters.
            return string.Format("{0:00}", FormulaNumber)
                            + (!Value1.HasValue ? new string(' ', 9) : Value1.ToREBDA11String(9))
                            + (Sign1 ?? " ")
                            + (!Value2.HasValue ? new string(' ', 6) : Value2.ToREBDA11String(6))
                            + (Sign2 ?? " ")
                            + (!Value3.HasValue ? new string(' ', 6) : Value3.ToREBDA11String(6))
                            + (Sign3 ?? " ")
                            + (!Value4.HasValue ? new string(' ', 6) : Value4.ToREBDA11String(6))
                            + (Sign4 ?? " ")
                            + (!Value5.HasValue ? new string(' ', 6) : Value5.ToREBDA11String(6))
                            + (Sign5 ?? " ");
        }
        public int FormulaNumber
        {
            get { return _formulaNumber; }
            // Values outside 0..99 are stored as 0 (e.g. 120 becomes 0), which keeps the "00"
            // format two digits wide and routes such lines to the converter's number 0 path.
            set { _formulaNumber = value < 100 && value >= 0 ? value : 0; }
        }
        /// <summary>
        /// Each slot starts as a new instance, so HasValue can be read without a null check unless
        /// a caller assigns null.
        /// </summary>
        public REBNumericalOrAddress Value1 { get; set; } = new REBNumericalOrAddress();
        public string Sign1
        {
            get { return _sign1; }
            set { _sign1 = NormalizeSign(value); }
        }
        public REBNumericalOrAddress Value2 { get; set; } = new REBNumericalOrAddress();
        public string Sign2
        {
            get { return _sign2; }
            set { _sign2 = NormalizeSign(value); }
        }
        public REBNumericalOrAddress Value3 { get; set; } = new REBNumericalOrAddress();
        public string Sign3
        {
            get { return _sign3; }
            set { _sign3 = NormalizeSign(value); }
        }
        public REBNumericalOrAddress Value4 { get; set; } = new REBNumericalOrAddress();
        public string Sign4
        {
            get { return _sign4; }
            set { _sign4 = NormalizeSign(value); }
        }
        public REBNumericalOrAddress Value5 { get; set; } = new REBNumericalOrAddress();
        public string Sign5
        {
            get { return _sign5; }
            set { _sign5 = NormalizeSign(value); }
        }

        private static string NormalizeSign(string givenSign)
        {
            if (givenSign == null)
            {
                return null;
            }

            // Manual deviation for negation
            if (givenSign.StartsWith("-", StringComparison.OrdinalIgnoreCase))
            {
                return "-";
            }

            // Keeps only the characters + * / =, capped at one by WithMaxLength(1); e.g. " + "
            // becomes "+", while "ab" leaves nothing and ends as null.
            var outString = Regex.Replace(givenSign, @"[^\+\*/=]", string.Empty).WithMaxLength(1);
            if (!string.IsNullOrWhiteSpace(outString))
            {
                return outString;
            }

            return null;
        }
    }
}
