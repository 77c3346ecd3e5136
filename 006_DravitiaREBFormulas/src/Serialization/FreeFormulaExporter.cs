/*
 * Checks whether a typed calculation can be written as free-formula text and cuts it into rows of
 * at most 38 characters. Brackets and braces become parentheses, "^" becomes "**" and trailing "="
 * are dropped. The result must use only digits, operators, separators and parentheses, must
 * evaluate through Calculator and must not contain "//". Short formulas return one row, longer
 * ones are split at operators by SplitFormulaIntoSegments, and any failure returns null.
 */
using Dravitia.Calculator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.REB.Formulas.Serialization
{
    /// <summary>
    /// Following is a helper for serialization of quantity takeoffs that use the known free formulas, which
    /// are required to end with an '='.
    /// </summary>
    public static class FreeFormulaExporter
    {
        /// <summary>
        /// Checks if the provided formula is a valid formula and can be serialized as a free formula
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public static List<string> GetValidFreeFormulaRowOrNull(string formula)
        {
            if (string.IsNullOrWhiteSpace(formula))
            {
                return null;
            }

            // TrimEnd removes every trailing "=", not just one, so "1+2==" becomes "1+2".
            var configuredFormula = formula
                    .Replace("^", "**")
                    .Replace("[", "(")
                    .Replace("]", ")")
                    .Replace("{", "(")
                    .Replace("}", ")")
                    .TrimEnd('=');

            // The character check runs first, so text with letters, such as function names, is
            // rejected before Calculate is reached.
            var calculationSuccessfull = Regex.IsMatch(configuredFormula, "^[0-9+\\-*/,.()]+$")
                                        && Calculator.Calculator.Calculate(configuredFormula).IsValid
                                        && !configuredFormula.Contains("//");

            var freeFormulaTextOffset = 38;

            if (calculationSuccessfull)
            {
                // Below 38 characters the appended "=" still fits: 37 characters plus "=" make 38.
                if (configuredFormula.Length < freeFormulaTextOffset)
                {
                    return new List<string> { configuredFormula + "=" };
                }
                else
                {
                    var segments = SplitFormulaIntoSegments(configuredFormula, freeFormulaTextOffset).ToList();
                    // The splitter signals an operand longer than 38 characters with a single null
                    // element, which fails these checks and falls through to null.
                    if (segments.Count > 1)
                    {
                        // Valid calculations are not null
                        if (segments.All(s => s != null))
                        {
                            return segments;
                        }
                    }
                }
            }
            return null;
        }

        private static IEnumerable<string> SplitFormulaIntoSegments(string formula, int maxLength)
        {
            // The capturing group keeps operators as their own elements, and "**" is tried before
            // a single "*": "12+34**2" splits into "12", "+", "34", "**", "2".
            var segments = Regex.Split(formula, @"(\*{2}|[+\-\*/])");

            var currentFormula = string.Empty;
            foreach (var segment in segments)
            {
                // Elements are packed greedily, so a chunk may begin with an operator carried over
                // from the previous one.
                if (currentFormula.Length + segment.Length <= maxLength)
                {
                    currentFormula += segment;
                }
                else
                {
                    if (currentFormula.Length > 0)
                    {
                        yield return currentFormula;
                        currentFormula = string.Empty;
                    }

                    // An element that cannot fit even on its own ends the split with null.
                    if (segment.Length > maxLength)
                    {
                        yield return null;
                        yield break;
                    }
                    else
                    {
                        currentFormula = segment;
                    }
                }
            }
            if (currentFormula.Length > 0)
            {
                // A last chunk of exactly 38 characters leaves no room for "=", which then becomes
                // a row of its own.
                if (currentFormula.Length < maxLength)
                {
                    yield return currentFormula + "=";
                }
                else
                {
                    yield return currentFormula;
                    yield return "=";
                }
            }
        }
    }
}
