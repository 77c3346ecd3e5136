using System;
using System.Linq;

namespace Dravitia.REB.Formulas.Serialization
{
    /// <summary>
    /// Deserializes REB texts into their respective models
    /// </summary>
    public static class RowAddressDeserializer
    {
        /// <summary>
        /// Reads a <see cref="RowAddress"/> from a provided REB formatted quantity takeoff
        /// </summary>
        /// <param name="rebLine"></param>
        /// <returns></returns>
        public static RowAddress ReadAddress(string rebLine)
        {
            if (rebLine == null)
            {
                throw new ArgumentNullException(nameof(rebLine));
            }
            if (rebLine.Length != 80)
            {
                throw new ArgumentException("The line must be exactly 80 characters long", nameof(rebLine));
            }

            // Columns 69-74: four-character page, one row letter, one index.
            var rebAddress = rebLine.Substring(69, 6);

            return ReadAddressFromString(rebAddress);
        }

        /// <summary>
        /// Reads a <see cref="RowAddress"/> from a provided REB formatted quantity takeoff
        /// </summary>
        /// <param name="rebAddress"></param>
        /// <returns></returns>
        public static RowAddress ReadAddressFromString(string rebAddress)
        {
            if (rebAddress == null)
            {
                throw new ArgumentNullException(nameof(rebAddress));
            }
            if (rebAddress.Length != 6)
            {
                throw new ArgumentException("The address must be exactly 6 characters long", nameof(rebAddress));
            }

            var address = new RowAddress();
            var pageNumber = rebAddress.Substring(0, 4);
            var rowNumber = rebAddress.Substring(4, 1);
            var index = rebAddress.Substring(5, 1);
            // Blank parts become null rather than empty. Digits are not checked here, so a later
            // int.Parse of the page can fail.
            address.PageNumber = string.IsNullOrWhiteSpace(pageNumber) ? null : pageNumber;
            address.RowNumber = string.IsNullOrWhiteSpace(rowNumber) ? null : rowNumber;
            address.Index = string.IsNullOrWhiteSpace(index) ? null : index;
            return address;
        }
    }
}
