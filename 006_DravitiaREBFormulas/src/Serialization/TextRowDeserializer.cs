using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Collections.Generic;

namespace Dravitia.REB.Formulas.Serialization
{
    /// <summary>
    /// Turns REB text rows into calculations that carry only a description
    /// </summary>
    public static class TextRowDeserializer
    {
        /// <summary>
        /// One calculation per text row, with the row's text as its description and no formula.
        /// The optional callback is called with each row and the calculation created from it.
        /// </summary>
        public static List<Calculation> ConvertRowsToCalculations(List<TextRow> rows, Action<QuantityTakeoffRowBase, Calculation> afterCalculationCreationCallback = null)
        {
            if (rows == null)
            {
                throw new ArgumentNullException(nameof(rows));
            }

            var calculations = new List<Calculation>();
            foreach (var row in rows)
            {
                var calculation = new Calculation
                {
                    Description = row.Text
                };
                calculations.Add(calculation);
                afterCalculationCreationCallback?.Invoke(row, calculation);
            }
            return calculations;
        }
    }
}
