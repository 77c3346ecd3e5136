/*
 * Splits a row sequence into runs that can be converted one at a time. Each text row forms its own
 * run, free-formula rows collect into consecutive runs, and REB formula rows collect while their
 * formula number stays the same. Only adjacent rows are joined, so formula numbers 1, 1, 2, 1 give
 * three runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.REB.Formulas
{
    public static class REBRowGrouper
    {
        /// <summary>
        /// Groups consecutive rows that share the same row type and formula type
        /// </summary>
        public static List<List<QuantityTakeoffRowBase>> GroupRowsByTypeAndFormula(IEnumerable<QuantityTakeoffRowBase> rows)
        {
            // An empty input yields an empty list.
            var groupedItems = new List<List<QuantityTakeoffRowBase>>();
            foreach (var quantityTakeoffRow in rows)
            {
                // The first row opens a run whatever its type; the type checks below apply only to
                // later rows.
                if (!groupedItems.Any())
                {
                    groupedItems.Add(new List<QuantityTakeoffRowBase>() { quantityTakeoffRow });
                }
                else
                {
                    switch (quantityTakeoffRow)
                    {
                        case TextRow _:
                            groupedItems.Add(new List<QuantityTakeoffRowBase>() { quantityTakeoffRow });
                            continue;

                        case QuantityTakeoffRow row1:
                            {
                                if (row1.Formula is FreeFormula)
                                {
                                    // Checking the run's first row is enough, because every row in
                                    // a run shares its kind. A run started by a text row never
                                    // takes further rows.
                                    if (groupedItems.Last().First() is QuantityTakeoffRow lastItem && lastItem.Formula is FreeFormula)
                                    {
                                        groupedItems.Last().Add(quantityTakeoffRow);
                                        continue;
                                    }
                                    groupedItems.Add(new List<QuantityTakeoffRowBase>() { quantityTakeoffRow });
                                    continue;
                                }
                                if (row1.Formula is REBFormula rebFormula)
                                {
                                    if (groupedItems.Last().First() is QuantityTakeoffRow quantityTakeoffRow2
                                        && quantityTakeoffRow2.Formula is REBFormula itemFormula
                                        && itemFormula.FormulaNumber == rebFormula.FormulaNumber)
                                    {
                                        groupedItems.Last().Add(quantityTakeoffRow);
                                        continue;
                                    }
                                    groupedItems.Add(new List<QuantityTakeoffRowBase>() { quantityTakeoffRow });
                                    continue;
                                }
                                break;
                            }
                    }
                    // This is reached for any other row type, or for a quantity row whose formula
                    // is neither free nor REB.
                    throw new System.NotImplementedException();
                }
            }
            return groupedItems;
        }
    }
}
