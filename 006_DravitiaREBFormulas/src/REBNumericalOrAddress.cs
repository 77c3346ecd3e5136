/*
 * Holds a single REB DA11 operand that is either a number or a row address, never both: each
 * setter clears the other kind, and the string constructor tries the address format first and only
 * then a decimal. Numbers are read from and written to the fixed-width DA11 form with an implied
 * three decimal places, so ParseREBDecimal and ToREBDA11String mirror each other. Equality and
 * hashing compare first by kind and then by value.
 */
using System.Text.RegularExpressions;
using System;
using System.Globalization;

namespace Dravitia.REB.Formulas
{
    public class REBNumericalOrAddress
    {
        /// <summary>
        /// This flag is needed because zero is a real value; without it a stored zero could not be
        /// told apart from an empty operand.
        /// </summary>
        private bool _hasNumericalValue;
        private decimal _numericalValue;

        private string _addressValue;

        public REBNumericalOrAddress()
        {
        }

        /// <summary>
        /// A string that is neither an address nor a decimal leaves the instance empty, so HasValue
        /// is false. For example, "12a" becomes the address "0012A0", while "4500" becomes the
        /// number 4.5.
        /// </summary>
        public REBNumericalOrAddress(string rebValue)
        {
            var address = ParseREBAddress(rebValue);
            if (address != null)
            {
                AddressValue = address;
            }
            else
            {
                var decimalValue = ParseREBDecimal(rebValue);
                if (decimalValue.HasValue)
                {
                    NumericalValue = decimalValue.Value;
                }
            }
        }

        public decimal NumericalValue
        {
            get => _numericalValue;
            set
            {
                _numericalValue = value;
                _hasNumericalValue = true;
                _addressValue = null;
            }
        }

        public string AddressValue
        {
            get => _addressValue;
            // Input that does not parse as an address is ignored and the previous number or
            // address is kept, unlike NumericalValue, which always overwrites.
            set
            {
                var parsedAddress = ParseREBAddress(value);
                if (parsedAddress != null)
                {
                    _addressValue = parsedAddress;
                    _hasNumericalValue = false;
                    _numericalValue = default;
                }
            }
        }

        public bool HasValue => _hasNumericalValue || HasAddressValue;

        public bool HasNumericalValue => _hasNumericalValue;

        public string ToCultureInvariantString()
        {
            if (HasNumericalValue)
            {
                return NumericalValue.ToString(CultureInfo.InvariantCulture);
            }
            else if (HasAddressValue)
            {
                return AddressValue;
            }
            return string.Empty;
        }

        /// <summary>
        /// Zero is handled separately because the "#.000" format renders it as ".000", which
        /// TrimStart would reduce to an empty string.
        /// </summary>
        public string ToREBDA11String(int maxLength)
        {
            if (HasNumericalValue)
            {
                if (NumericalValue == decimal.Zero)
                {
                    return "0".PadLeft(maxLength, ' ');
                }
                // Removing the decimal separator turns the value into thousandths: 12.5 formats as
                // "12.500" and becomes "12500", and 0.5 becomes "500". The result is right-aligned
                // to maxLength.
                var numericalString = string.Format("{0:#.000}", NumericalValue).Replace(",", string.Empty).Replace(".", string.Empty).TrimStart('0').PadLeft(maxLength, ' ').WithMaxLength(maxLength);
                return numericalString;
            }
            else if (HasAddressValue)
            {
                // Addresses are left-aligned, while numbers are right-aligned.
                return AddressValue.PadRight(maxLength, ' ');
            }
            else
            {
                return new string(' ', maxLength);
            }
        }

        public bool HasAddressValue => !string.IsNullOrWhiteSpace(AddressValue);

        public static string ParseREBAddress(string rebAddress)
        {
            if (string.IsNullOrWhiteSpace(rebAddress))
            {
                return null;
            }

            // First group digit at least 4 in length, the last can be optional with at least one digit
            // Second group then exactly one letter
            // Second string of digits can be zero (don't care) or 1) (the Zeroth item, which has
            // the same address as the 0th RowType)
            if (Regex.IsMatch(rebAddress.Trim(), @"^\d?\d?\d?\d[a-zA-Z]\d?$"))
            {
                // This normalises the address to a four-digit page, an upper-case letter and one
                // index digit: "12a" gives "0012A0" and "1234b5" gives "1234B5".
                var match = Regex.Match(rebAddress.Trim(), @"^(\d?\d?\d?\d)([a-zA-Z])(\d?)$");
                return match.Groups[1].Value.PadLeft(4, '0') + match.Groups[2].Value.ToUpperInvariant() + match.Groups[3].Value.PadLeft(1, '0');
            }
            return null;
        }

        private static decimal? ParseREBDecimal(string rebDecimal)
        {
            // The sign is taken from the start of the trimmed text, then every minus is removed
            // before parsing, and the sign is applied again at the end.
            var isNegative = rebDecimal?.Trim()?.StartsWith("-") ?? false;
            rebDecimal = rebDecimal?.Replace("-", string.Empty);
            if (rebDecimal != null && Regex.IsMatch(rebDecimal.Trim(), @"^\d+$"))
            {
                // A bare digit string is read as DA11 thousandths, so "-4500" yields -4.5.
                var parsedValue = decimal.Parse(rebDecimal.Trim(), CultureInfo.InvariantCulture) / 1000;
                return isNegative ? -parsedValue : parsedValue;
            }
            if (!string.IsNullOrWhiteSpace(rebDecimal))
            {
                // Other text, such as "4,5" or "4.5", is read as a plain decimal with either
                // separator and is not scaled.
                if (decimal.TryParse(rebDecimal.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var parsedDecimal))
                {
                    return isNegative ? -parsedDecimal : parsedDecimal;
                }
            }
            return default;
        }

        /// <summary>
        /// An instance holding an address converts to zero, because setting the address resets the
        /// number.
        /// </summary>
        public static implicit operator decimal(REBNumericalOrAddress source)
        {
            return source.NumericalValue;
        }

        public static implicit operator REBNumericalOrAddress(decimal source)
        {
            return new REBNumericalOrAddress() { NumericalValue = source };
        }

        public static implicit operator REBNumericalOrAddress(int source)
        {
            return new REBNumericalOrAddress() { NumericalValue = source };
        }

        public static bool operator ==(REBNumericalOrAddress x, REBNumericalOrAddress y)
        {
            // A null on the left is equal only to another null.
            if (x is null)
            {
                return y is null;
            }
            return x.Equals(y);
        }

        public static bool operator !=(REBNumericalOrAddress x, REBNumericalOrAddress y)
        {
            return !(x == y);
        }

        /// <summary>
        /// A number equals only a number of the same value. Otherwise both sides must lack a number
        /// and have equal addresses, so two empty instances count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is REBNumericalOrAddress)
            {
                var itemToCompare = obj as REBNumericalOrAddress;

                if (this == null && itemToCompare == null)
                {
                    return false;
                }

                if (this == null || itemToCompare == null)
                {
                    return false;
                }

                // Is this an address?
                return HasNumericalValue
                    ? itemToCompare.HasNumericalValue && NumericalValue == itemToCompare.NumericalValue
                    : !itemToCompare.HasNumericalValue && AddressValue == itemToCompare.AddressValue;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            if (HasNumericalValue)
            {
                return NumericalValue.GetHashCode();
            }
            else if (HasAddressValue)
            {
                return AddressValue.GetHashCode();
            }
            return base.GetHashCode();
        }
    }
}
