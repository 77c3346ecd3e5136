/*
 * Common base of the formula types, each of which implements To40CharString.
 */
namespace Dravitia.REB.Formulas
{
    public abstract class FormulaBase
    {
        public abstract string To40CharString();
    }
}
