/*
 * Holds either a decimal or a string, never both. Each setter clears the other value and sets the
 * two flags, so HasDecimalValueSet and HasStringValueSet tell which one was assigned last. A new
 * instance has both flags false.
 */
namespace Dravitia.ProductData.Datanorm.Common
{
    public class StringOrDecimalValue
    {
        private decimal _decimalValue;
        public decimal DecimalValue
        {
            get => _decimalValue;
            set
            {
                HasDecimalValueSet = true;
                HasStringValueSet = false;
                _decimalValue = value;
                _stringValue = null;
            }
        }

        private string _stringValue;
        public string StringValue
        {
            get => _stringValue;
            set
            {
                HasDecimalValueSet = false;
                HasStringValueSet = true;
                _decimalValue = default;
                _stringValue = value;
            }
        }

        public bool HasDecimalValueSet { get; private set; }
        public bool HasStringValueSet { get; private set; }
    }
}
