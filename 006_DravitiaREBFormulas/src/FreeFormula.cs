/*
 * Free-text formula written as a fixed two-character prefix plus its content left-aligned in a
 * 38-character field, which gives 40 characters when the content fits.
 */
namespace Dravitia.REB.Formulas
{
    public class FreeFormula : FormulaBase
    {
        private string _content;
        public override string To40CharString()
        {
            return string.Format("91{0,-38}", Content?? string.Empty);
        }

        public string Content
        {
            get { return _content; }
            set { _content = value.WithoutLinebreaks().WithMaxLength(38); }
        }
    }
}
