using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dravitia.REB.Formulas
{
    /// <summary>
    /// Turns quantity takeoff rows that carry REB formulas into calculations: single-line rows are
    /// emitted immediately, multi-line rows are buffered until their ending row, and each row's
    /// explanation becomes a calculation of its own placed ahead of the formula calculation.
    /// </summary>
    public static class REBFormulaReader
    {
        /// <summary>
        /// Converts a set of quantity take off rows to at least one calculation (if the rows are all text
        /// rows, no calculation will be created), optionally excluding calculations from a total
        /// (counting equally marked rows [with `!`] and their formulas may have calculations named `#name`
        /// to exclude them from their parent calculation).
        /// The optional callback can be used to attach the calculations to the rows they were
        /// created from.
        /// </summary>
        public static List<Calculation> ConvertRowsToCalculations(List<QuantityTakeoffRow> rows,
            HashSet<Calculation> calculationsToExcludeFromTotal,
            Action<QuantityTakeoffRowBase, Calculation> afterCalculationCreationCallback = null)
        {
            if (rows is null)
            {
                throw new ArgumentNullException(nameof(rows));
            }
            if (calculationsToExcludeFromTotal is null)
            {
                throw new ArgumentNullException(nameof(calculationsToExcludeFromTotal));
            }

            // This check comes before any output is built, because the loop casts every formula to
            // REBFormula without testing it; a null formula also fails here.
            if (rows.Any(r => !(r.Formula is REBFormula)))
            {
                throw new ArgumentException("All formulas must be of type REBFormula and cannot be null", nameof(rows));
            }

            var calculations = new List<Calculation>();

            // Used to concat multi-line formulas
            var restAccumulator = new List<REBFormula>();

            // Used to create multiple calculations for one formula to support BVBS explanations
            var bvbsDescriptionAccumulator = new List<QuantityTakeoffRow>();

            // Used to attach calculations to the rows they were created from
            var afterCalcultationCallbackAccumulator = new List<QuantityTakeoffRow>();
            foreach (var row in rows)
            {
                // Every row is recorded first, so text or continuation rows that lead to one
                // calculation are all passed to the callback together with that calculation.
                afterCalcultationCallbackAccumulator.Add(row);
                // a formula is any valid calculation row to be included in the list of calculations
                var formula = (REBFormula)row.Formula;

                // is this one of those "one-line formulas"?
                // If so, it is added to the list of calculations right away
                if (AddCalculationsToListIfSingleLineCalculation(calculations, row,
                    calculationsToExcludeFromTotal, afterCalculationCreationCallback))
                {
                    // If formulas are managed like this, we can clear the afterCalculationCallbackAccumulator
                    // manually (it is to be applied to the rows directly after the calculation)
                    afterCalcultationCallbackAccumulator.Clear();
                    // The single-line path has already added the calculations, the explanation,
                    // the callback and the total exclusion for this row, so the multi-line buffers
                    // stay as they are.
                    continue;
                }

                // Only rows that do not finish as single-line formulas reach this point; their
                // explanations wait here until a multi-line formula is emitted.
                if (!string.IsNullOrWhiteSpace(row.BvbsExplanation))
                {
                    bvbsDescriptionAccumulator.Add(row);
                }

                //  Add the formula to the rest of the formulas for concatenation later on
                restAccumulator.Add(formula);

                // Until the ending row arrives, the row stays buffered and no calculation exists
                // yet.
                if (!MultiLineREBFormulaEndingReader.IsEndOfMultiLineFormula(formula))
                {
                    continue;
                }

                // We don't want to create calculations with mismatching sets of REB Formulas, so we have to check
                // all rows in between for their consistency and only continue if they have the same REB formula number
                if (restAccumulator.Select(f => f.FormulaNumber).Distinct().Count() != 1)
                {
                    // A block that mixes formula numbers is dropped entirely, but its rows stay in
                    // the callback accumulator and its explanations stay in their accumulator, so
                    // both go out with the next calculation that is emitted.
                    restAccumulator.Clear();
                    continue;
                }

                // There should only be valid rows at this point. We remove the
                // equals sign at the end for the calculation formula
                var formulaText = MultiLineREBFormulaConverter.ToSingleLineCalculationFormula(restAccumulator)?.TrimEnd('=');

                // If the formula is empty, we probably just have text lines
                if (string.IsNullOrWhiteSpace(formulaText))
                {
                    // Same as the mismatch case: the formula rows are discarded, while the
                    // callback and explanation accumulators carry over to the next calculation.
                    restAccumulator.Clear();
                    continue;
                }

                // Rows might have factors that are applied to their formulas
                if (row.Factor != null && !string.IsNullOrWhiteSpace(formulaText))
                {
                    // The factor is printed with the invariant culture so that the decimal point
                    // is always '.', e.g. factor 2.5 and "3*4" give "2.5*(3*4)". For multi-line
                    // blocks only the factor of the ending row is used.
                    formulaText = row.Factor.Value.ToString(CultureInfo.InvariantCulture) + "*(" + formulaText + ")";
                }

                // Negative rows are indicated by "-1"
                if (row.IsNegative && !string.IsNullOrWhiteSpace(formulaText))
                {
                    // The sign is applied after the factor, so a negative row with factor 2 gives
                    // "-1*(2*(3*4))". Only the ending row's IsNegative is read.
                    formulaText = "-1*(" + formulaText + ")";
                }

                // We have a valid calculation formula now - we can construct the calculation
                var calculation = new Calculation()
                {
                    Description = row.Address.ToString(),
                    Formula = formulaText
                };

                // If we have accumulated a REB DA11 Explanation, we need to create a separate calculation
                // for this and add it to the list before the actual calculation
                if (bvbsDescriptionAccumulator.Any())
                {
                    // Explanation calculations carry only a Description and no Formula. They are
                    // added before the formula calculation so that the output order follows the
                    // row order.
                    foreach (var rowToConvert in bvbsDescriptionAccumulator)
                    {
                        var explanationCalculation = new Calculation()
                        {
                            Description = rowToConvert.BvbsExplanation
                        };
                        calculations.Add(explanationCalculation);
                        // Each explanation goes to the callback with its own source row only; the
                        // formula calculation is reported separately below.
                        afterCalculationCreationCallback?.Invoke(rowToConvert, calculations.Last());
                    }
                    bvbsDescriptionAccumulator.Clear();
                }

                calculations.Add(calculation);
                // All rows since the last emitted calculation, including text-only rows, are
                // linked to this one calculation.
                foreach (var rowToConvert in afterCalcultationCallbackAccumulator)
                {
                    afterCalculationCreationCallback?.Invoke(rowToConvert, calculations.Last());
                }
                afterCalcultationCallbackAccumulator.Clear();

                // Should we include this calculation in the total?
                if (!row.Mark.RowShouldFactorIntoTotalQuantity())
                {
                    // Only the ending row's Mark decides whether the whole multi-line calculation
                    // counts toward the total.
                    calculationsToExcludeFromTotal.Add(calculation);
                }

                // Then clear the accumulator, so we're ready for a new formula
                restAccumulator.Clear();
            }

            // This accumulator may not add any items - this happens if there's a multi-line
            // formula missing
            if (restAccumulator.Any())
            {
                // This usually happens if there's an Addition Number 00 (Formula number Zero) type
                // in the file and the formula section isn't closed with an empty line
                // http://www.bvbs.de/bvbs-files/DA11/kapitel/bvbsf0c.7a(de).pdf
                // http://www.bvbs.de/bvbs-files/DA11/kapitel/bvbsf0c.7d(de).pdf
                // This also happens if the formula is wrongly closed with a comment instead of a spacer

                if (bvbsDescriptionAccumulator.Any())
                {
                    // A formula that never reached its ending row is still emitted, so that its
                    // values are kept in the output. This trailing path applies no factor, no sign
                    // and no exclusion from the total.
                    foreach (var rowToConvert in bvbsDescriptionAccumulator)
                    {
                        var explanationCalculation = new Calculation()
                        {
                            Description = rowToConvert.BvbsExplanation
                        };
                        calculations.Add(explanationCalculation);
                        afterCalculationCreationCallback?.Invoke(rowToConvert, calculations.Last());
                    }
                    bvbsDescriptionAccumulator.Clear();
                }
                // Unlike the loop, this path neither checks the formula number nor skips a blank
                // result, so Formula may be empty or null here.
                var formulaText = MultiLineREBFormulaConverter.ToSingleLineCalculationFormula(restAccumulator)?.TrimEnd('=');

                // The description comes from the last input row, whatever row actually began the
                // unfinished block.
                var calculation = new Calculation()
                {
                    Description = rows.LastOrDefault()?.Address.ToString(),
                    Formula = formulaText
                };
                calculations.Add(calculation);
                foreach (var rowToConvert in afterCalcultationCallbackAccumulator)
                {
                    afterCalculationCreationCallback?.Invoke(rowToConvert, calculations.Last());
                }
                afterCalcultationCallbackAccumulator.Clear();
            }

            return calculations;
        }

        /// <summary>
        /// Returns true only when the row was fully handled as one line, meaning its calculation
        /// has been added, its callback invoked and its exclusion recorded. On false, nothing has
        /// been changed.
        /// </summary>
        private static bool AddCalculationsToListIfSingleLineCalculation(List<Calculation> calculations, QuantityTakeoffRow row,
            HashSet<Calculation> calculationsToExcludeFromTotal,
            Action<QuantityTakeoffRowBase, Calculation> afterCalculationCreationCallback)
        {
            var formula = (REBFormula)row.Formula;

            // For formula number 0, a value that has no sign after it shows the row ends there.
            // Such a row is then handled as a complete implicit addition, even though the
            // single-line test would reject it.
            var hasFixedTypeZeroFormula = false;

            // If there are values associated (= calculation operands) for addition number (Type) 0,
            // this is what was meant to be a type 00. This happens if the formulas inside the file are
            // not closed correctly with an empty line or with another type
            if (formula.FormulaNumber == 0
                && (formula.Value1.HasValue && formula.Sign1 == null
                || formula.Value2.HasValue && formula.Sign2 == null
                || formula.Value3.HasValue && formula.Sign3 == null
                || formula.Value4.HasValue && formula.Sign4 == null
                || formula.Value5.HasValue && formula.Sign5 == null))
            {
                hasFixedTypeZeroFormula = true;
            }

            // If this is not a single-line formula, there's nothing left to do here - return false.
            // Exception: If the formula is of addition type 0 (the implicit addition), it will always be one line
            // so with this special condition the single-line check isn't executed anymore
            if (!hasFixedTypeZeroFormula && !SingleLineREBFormulaConverter.IsSingleLineFormula(formula))
            {
                return false;
            }

            var formulaText = hasFixedTypeZeroFormula
                ? GetIncorrectlyClosedFormulaNumber00Calculation(formula)
                : SingleLineREBFormulaConverter.ToSingleLineCalculationFormula(formula);

            // The trailing '=' is stripped so that only the arithmetic expression is stored, e.g.
            // "3+4=" becomes "3+4".
            formulaText = formulaText?.TrimEnd('=');

            // Directly after parsing, some rows have to have additional actions done to them.
            // The calculation formula maybe factored by a factor, or prefixed with a minus sign
            // to accommodate for negative rows not supported by a simple "-4.123" format?!
            if (row.Factor != null && !string.IsNullOrWhiteSpace(formulaText))
            {
                formulaText = row.Factor.Value.ToString(CultureInfo.InvariantCulture) + "*(" + formulaText + ")";
            }

            // Negative rows are indicated by "-1"
            if (row.IsNegative && !string.IsNullOrWhiteSpace(formulaText))
            {
                formulaText = "-1*(" + formulaText + ")";
            }

            var calculation = new Calculation()
            {
                Description = row.Address.ToString(),
                Formula = formulaText
            };

            // If we have accumulated an explanation, we need to create a separate calculation
            // for this and add it to the list before the actual calculation
            if (!string.IsNullOrWhiteSpace(row.BvbsExplanation))
            {
                var explanationCalculation = new Calculation()
                {
                    Description = row.BvbsExplanation
                };
                calculations.Add(explanationCalculation);
                // In this path the explanation and the formula calculation both go to the callback
                // with the same row.
                afterCalculationCreationCallback?.Invoke(row, explanationCalculation);
            }

            calculations.Add(calculation);
            afterCalculationCreationCallback?.Invoke(row, calculation);

            // If the current row is marked to not factor into the total quantity, the calculation
            // shouldn't be totalled
            if (!row.Mark.RowShouldFactorIntoTotalQuantity())
            {
                calculationsToExcludeFromTotal.Add(calculation);
            }
            return true;
        }

        /// <summary>
        /// Takes a Formula of addition type 00 (the implicit addition) and creates a calculation from it
        /// This is to workaround BC3-Files without a concluding empty line after addition type 00 formulas
        /// </summary>
        private static string GetIncorrectlyClosedFormulaNumber00Calculation(REBFormula formula)
        {
            // Reading signs as addition operators only makes sense for formula number 0.
            if (formula.FormulaNumber != 0)
            {
                throw new ArgumentException("The formula number must be zero '0'", nameof(formula));
            }

            // We are handling all fixed 00-Additions - they may be formulas until
            // a line wasn't closed correctly, e.g. if this is a linebreak
            string formulaText = string.Empty;
            // Each value after the first is appended only when the sign before it exists, and it
            // is joined using that sign. Values 1, 2, 3 with signs "+", "-" give "1+2-3". A
            // missing sign stops nothing, so later pairs are still appended.
            if (formula.Value1.HasValue)
            {
                formulaText += formula.Value1.ToCultureInvariantString();
            }
            if (formula.Value2.HasValue && formula.Sign1 != null)
            {
                formulaText += formula.Sign1 + formula.Value2.ToCultureInvariantString();
            }
            if (formula.Value3.HasValue && formula.Sign2 != null)
            {
                formulaText += formula.Sign2 + formula.Value3.ToCultureInvariantString();
            }
            if (formula.Value4.HasValue && formula.Sign3 != null)
            {
                formulaText += formula.Sign3 + formula.Value4.ToCultureInvariantString();
            }
            if (formula.Value5.HasValue && formula.Sign4 != null)
            {
                formulaText += formula.Sign4 + formula.Value5.ToCultureInvariantString();
            }
            return formulaText;
        }
    }
}
