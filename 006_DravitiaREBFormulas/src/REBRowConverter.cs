using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.REB.Formulas.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.REB.Formulas
{
    /// <summary>
    /// Dispatches groups of rows to the reader that matches their row type and formula kind.
    /// </summary>
    public static class REBRowConverter
    {
        /// <summary>
        /// This takes a list of QuantityTakeoffRows in a REB DA11 BC3 file (family 007, 008 or 010)
        /// and converts them into Calculations.
        ///
        /// If calculationsToExcluceFromTotal is not null, it will be filled with calculations from the list
        /// that should not be factored into the total formula quantity. This can happen for rows with names
        /// or calculations that are marked with "!"
        ///
        /// afterCalculationCreationCallback is called after each created AVA.Contents.ServiceSpecificationContents.Calculation
        /// to provide a hook to attach them to their original rows if desired. This is about a 1:N relationship (1:X)
        /// </summary>
        public static IEnumerable<Calculation> ConvertUngroupedRowsToCalculations(List<QuantityTakeoffRowBase> ungroupedRows,
            HashSet<Calculation> calculationsToExcludeFromTotal = null,
            Action<QuantityTakeoffRowBase, Calculation> afterCalculationCreationCallback = null)
        {
            // The set may be left out, in which case exclusions are collected into a throwaway
            // set.
            if (calculationsToExcludeFromTotal is null)
            {
                calculationsToExcludeFromTotal = new HashSet<Calculation>();
            }
            var groupedRows = REBRowGrouper.GroupRowsByTypeAndFormula(ungroupedRows);
            // The sequence is lazy: nothing is grouped or converted, and the exclusion set is not
            // filled, until enumeration starts.
            foreach (var groupedRowCollection in groupedRows)
            {
                var converted = ConvertRowsToCalculations(groupedRowCollection, calculationsToExcludeFromTotal, afterCalculationCreationCallback);
                foreach (var calculation in converted)
                {
                    yield return calculation;
                }
            }
        }

        /// <summary>
        /// This takes a list of QuantityTakeoffRows in a REB DA11 BC3 file (family 007, 008 or 010)
        /// and converts them into Calculations.
        ///
        /// The caller must have made sure that the rows were grouped by type beforehand
        /// (to ensure that rows of the same type are passed).
        ///
        /// calculationsToExcludeFromTotal will be filled with calculations from the list
        /// that should not be factored into the total formula quantity. This can happen for rows with names
        /// or calculations that are marked with "!"
        ///
        /// afterCalculationCreationCallback is called after each created AVA.Contents.ServiceSpecificationContents.Calculation
        /// to provide a hook to attach them to their original rows if desired. This is about a 1:N relationship (1:X)
        /// </summary>
        public static List<Calculation> ConvertRowsToCalculations(List<QuantityTakeoffRowBase> groupedRows,
            HashSet<Calculation> calculationsToExcludeFromTotal,
            Action<QuantityTakeoffRowBase, Calculation> afterCalculationCreationCallback = null)
        {
            // The first row decides the reader for the whole group, so the rows must have been
            // grouped already. An empty list throws here.
            var firstItem = groupedRows.First();
            switch (firstItem)
            {
                case TextRow _:
                    {
                        var converted = TextRowDeserializer.ConvertRowsToCalculations(groupedRows.Cast<TextRow>().ToList(), afterCalculationCreationCallback);
                        return converted;
                    }
                case QuantityTakeoffRow row1:
                    {
                        if (row1.Formula is FreeFormula)
                        {
                            return FreeFormulaReader.ConvertRowsToCalculations(groupedRows.Cast<QuantityTakeoffRow>().ToList(), calculationsToExcludeFromTotal, afterCalculationCreationCallback).ToList();
                        }
                        else if (row1.Formula is REBFormula)
                        {
                            return REBFormulaReader.ConvertRowsToCalculations(groupedRows.Cast<QuantityTakeoffRow>().ToList(), calculationsToExcludeFromTotal, afterCalculationCreationCallback).ToList();
                        }
                        break;
                    }
            }

            // Reached for row types other than text rows, and for takeoff rows whose formula is
            // neither free nor REB.
            throw new NotImplementedException();
        }
    }
}
