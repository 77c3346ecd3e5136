using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.Calculator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.REB.Formulas
{
    public static class FreeFormulaReader
    {
        /// <summary>
        /// Concatenates the free-formula text of consecutive rows until one ends with "=", then
        /// emits one calculation per such group. Every row must carry a FreeFormula, or an
        /// ArgumentException is thrown.
        /// </summary>
        public static List<Calculation> ConvertRowsToCalculations(List<QuantityTakeoffRow> rows, HashSet<Calculation> calculationsToExcludeFromTotal, Action<QuantityTakeoffRowBase, Calculation> afterCalculationCreationCallback = null)
        {
            if (rows == null)
            {
                throw new ArgumentNullException(nameof(rows));
            }

            if (calculationsToExcludeFromTotal == null)
            {
                throw new ArgumentNullException(nameof(calculationsToExcludeFromTotal));
            }

            if (rows.Any(r => !(r.Formula is FreeFormula)))
            {
                throw new ArgumentException($"All formulas must be of type {nameof(FreeFormula)} and cannot be null", nameof(rows));
            }

            var temporaryFormula = string.Empty;
            decimal? factor = null;
            var isNegative = false;
            var calculations = new List<Calculation>();
            var currentAnnotations = new List<QuantityTakeoffRow>();

            // Wraps the collected text with the group's factor and sign, e.g. "2+3=" with factor 2
            // and negative becomes "-1*(2*(2+3))". It resets the pending state and puts the
            // annotation rows before the calculation.
            void addCalculation(RowAddress address, bool shouldExclude)
            {
                var formula = temporaryFormula.TrimEnd('=');
                temporaryFormula = string.Empty;
                if (factor.HasValue)
                {
                    // Invariant culture keeps the decimal point a "." whatever the thread culture,
                    // e.g. 1.5 is written as "1.5" and not "1,5".
                    formula = factor.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "*(" + formula + ")";
                    factor = null;
                }
                if (isNegative)
                {
                    formula = "-1*(" + formula + ")";
                    isNegative = false;
                }

                var thisCalc = new Calculation
                {
                    Description = address.ToString(),
                    Formula = formula
                };
                if (shouldExclude)
                {
                    calculationsToExcludeFromTotal.Add(thisCalc);
                }
                // Each annotation becomes its own description-only calculation, inserted ahead of
                // the calculation it belongs to.
                if (currentAnnotations.Any())
                {
                    foreach (var annotationRow in currentAnnotations)
                    {
                        var newCalc = new Calculation
                        {
                            Description = annotationRow.BvbsExplanation
                        };
                        calculations.Add(newCalc);
                        afterCalculationCreationCallback?.Invoke(annotationRow, calculations.Last());
                    }
                }
                calculations.Add(thisCalc);
                currentAnnotations.Clear();
            }

            // Will be assigned to a calculation when the "=" is reached
            var openRows = new List<QuantityTakeoffRow>();
            var lastRowWasCalledBackAlready = false;
            foreach (var row in rows)
            {
                openRows.Add(row);

                if (!string.IsNullOrWhiteSpace(row.BvbsExplanation))
                {
                    currentAnnotations.Add(row);
                }
                lastRowWasCalledBackAlready = false;

                // The factor and sign are only taken from the first row of a group; later rows in
                // the same group cannot change them.
                if (string.IsNullOrWhiteSpace(temporaryFormula))
                {
                    factor = row.Factor;
                    isNegative = row.IsNegative;
                }

                var currentFreeFormula = (FreeFormula)row.Formula;
                temporaryFormula = temporaryFormula + (currentFreeFormula.Content?.TrimEnd() ?? string.Empty);

                // A trailing "=" closes the group. The content was trimmed first, so trailing
                // blanks after "=" do not hide it.
                if (temporaryFormula.EndsWith("=", StringComparison.OrdinalIgnoreCase))
                {
                    // Text and temporary-value marks put the calculation into the exclusion set.
                    // An undefined mark value throws here.
                    addCalculation(row.Address, row.Mark.RowShouldFactorIntoTotalQuantity() == false);
                    foreach (var rowToCallBackForEvent in openRows)
                    {
                        afterCalculationCreationCallback?.Invoke(rowToCallBackForEvent, calculations.Last());
                    }
                    openRows = new List<QuantityTakeoffRow>();
                    // Marks that the last row already got its callback, so the tail handling below
                    // does not call it back again.
                    lastRowWasCalledBackAlready = true;
                }
            }

            // Flushes the unclosed text left after the last "=". It also runs for an empty input
            // list, where nothing is added.
            if (!string.IsNullOrWhiteSpace(temporaryFormula) || !lastRowWasCalledBackAlready)
            {
                // This happens when there's either remaining openRows without a postion summary (calculation)
                // (if there's any) OR the last calculation summary was just finished with the last row
                // If the last calculation is finished, a part of the result would be "-1*("* without a
                // temporary formula - that's what the check of the temporaryFormula string is about.
                // In the case of the last row being called back already, this prevents a case where an additional
                // callback on the last row happens (happens on positions where the totals are below the rows)
                if (rows.Any())
                {
                    addCalculation(rows.Last().Address, false);
                }

                if (rows.Any() && calculations.Any())
                { // This is only the case when the last row or a formula was closed with "="
                    // In this case there needs to be a callback call for the remaining rows
                    foreach (var row in openRows)
                    {
                        afterCalculationCreationCallback?.Invoke(row, calculations.Last());
                    }
                }
            }

            // Delete unnecessary "+" in the last calculation
            var lastCalc = calculations.LastOrDefault();
            // Only an invalid last calculation is trimmed of a dangling "+", e.g. "2+3+" becomes
            // "2+3".
            if (lastCalc?.Valid == false)
            {
                if (lastCalc.Formula?.EndsWith("+", StringComparison.OrdinalIgnoreCase) == true)
                {
                    lastCalc.Formula = lastCalc.Formula.TrimEnd('+');
                }
            }

            return calculations;
        }
    }
}
