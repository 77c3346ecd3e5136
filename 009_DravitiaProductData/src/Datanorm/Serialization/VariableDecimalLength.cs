/*
 * Immutable pair of digit counts before and after the implied decimal point of a Datanorm decimal
 * field.
 */
namespace Dravitia.ProductData.Datanorm.Serialization
{
    public class VariableDecimalLength
    {
        public VariableDecimalLength(int digitsBeforecomma, int digitsAfterComma)
        {
            DigitsBeforeComma = digitsBeforecomma;
            DigitsAfterComma = digitsAfterComma;
        }

        public int DigitsBeforeComma { get; }
        public int DigitsAfterComma { get; }
    }
}
