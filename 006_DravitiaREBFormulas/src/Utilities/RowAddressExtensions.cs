using System;
using System.Globalization;

namespace Dravitia.REB.Formulas.Utilities
{
    /// <summary>
    /// Provides extensions for <see cref="RowAddress"/>
    /// </summary>
    public static class RowAddressExtensions
    {
        /// <summary>
        /// Gets the next row address
        /// The row pattern is A, B, C, .. Z, after which the page number is incremented and the row starts again with A
        /// </summary>
        /// <param name="rowAddress"></param>
        /// <param name="incrementPageNumber"></param>
        /// <returns></returns>
        public static RowAddress GetNewNextHigher(
            this RowAddress rowAddress,
            bool incrementPageNumber = false)
        {
            // A null address or blank page starts at page 0001, row A, index 0.
            if (string.IsNullOrWhiteSpace(rowAddress?.PageNumber))
            {
                return new RowAddress
                {
                    PageNumber = "0001",
                    RowNumber = "A",
                    Index = "0"
                };
            }

            // Throws FormatException if the page number is not numeric.
            var currentPageNumber = int.Parse(rowAddress.PageNumber, CultureInfo.InvariantCulture);

            if (incrementPageNumber)
            {
                return new RowAddress
                {
                    PageNumber = string.Format("{0:0000}", currentPageNumber + 1),
                    RowNumber = "A",
                    Index = "0"
                };
            }

            var currentRowNumber = rowAddress.RowNumber;
            var newAddress = new RowAddress
            {
                RowNumber = GetNextRowNumber(currentRowNumber)
            };

            // Wrapping from Z back to A moves to the next page, so 0003Z becomes 0004A. Index is
            // always reset to 0.
            if (newAddress.RowNumber == "A")
            {
                newAddress.PageNumber = string.Format("{0:0000}", currentPageNumber + 1);
            }
            else
            {
                newAddress.PageNumber = string.Format("{0:0000}", currentPageNumber);
            }
            newAddress.Index = "0";
            return newAddress;
        }

        private static string GetNextRowNumber(string rowNumber)
        {
            var charVal = (int)rowNumber[0];
            // 90 is 'Z'. Only the first character is read, and an empty RowNumber throws.
            if (charVal == 90)
            {
                return "A";
            }
            return ((char)(charVal + 1)).ToString();
        }
    }
}
