/*
 * Stores a REB row address as a page number, a row letter and an index, stripping each part down
 * to its allowed characters when it is set, and joins them into the normalised address string.
 */
using System.Text.RegularExpressions;

namespace Dravitia.REB.Formulas
{
    public class RowAddress
    {
        private string _pageNumber;
        private string _rowNumber;
        private string _index;

        public string PageNumber
        {
            get => _pageNumber; set => _pageNumber = value == null ? null : Regex.Replace(value, "[^0-9]", string.Empty).Trim().WithMaxLength(4);
        }

        public string RowNumber
        {
            get => _rowNumber; set => _rowNumber = value == null ? null : Regex.Replace(value, "[^a-zA-Z]", string.Empty).Trim().WithMaxLength(1).ToUpperInvariant();
        }

        public string Index
        {
            // Keeps only digits and the capital letter Z.
            get => _index; set => _index = value == null ? null : Regex.Replace(value, "[^Z0-9]", string.Empty).Trim().WithMaxLength(1);
        }

        public override string ToString()
        {
            // The index defaults to "0" only when a page number is present: page "12", row "a" and
            // no index give "0012A0", while a row letter alone gives "A". If all parts are blank,
            // the result is null.
            var cleanedIndex = string.IsNullOrWhiteSpace(PageNumber) && string.IsNullOrWhiteSpace(Index) ? null : string.IsNullOrWhiteSpace(Index) ? "0" : Index;
            var parsedItemAsString = (string.IsNullOrWhiteSpace(PageNumber) ? PageNumber : PageNumber.PadLeft(4, '0')) + RowNumber + cleanedIndex;
            if (string.IsNullOrWhiteSpace(parsedItemAsString))
            {
                return null;
            }
            else
            {
                return parsedItemAsString;
            }
        }
    }
}
