using System;
using System.Linq;

namespace Dravitia.REB.Formulas.Serialization
{
    /// <summary>
    /// Deserializes REB quantity takeoff row mark props (see also <see cref="QuantityTakeoffRowMark"/>)
    /// </summary>
    public static class RowMarkDeserializer
    {
        /// <summary>
        /// Reads the row mark from a provided quantitiy tokeoff line
        /// </summary>
        /// <param name="rebLine"></param>
        /// <returns></returns>
        public static QuantityTakeoffRowMark ReadMark(string rebLine)
        {
            if (rebLine == null)
            {
                throw new ArgumentNullException(nameof(rebLine));
            }
            if (rebLine.Length != 80)
            {
                throw new ArgumentException("The line must be exactly 80 characters long", nameof(rebLine));
            }
            // Column 12 holds the mark and is read case-insensitively. Any unknown character,
            // including a blank, maps to None rather than failing.
            switch (rebLine.Substring(12, 1).ToUpperInvariant())
            {
                case "*":
                    return QuantityTakeoffRowMark.TextRow;
                case "H":
                    return QuantityTakeoffRowMark.TemporaryValue;
                case "Z":
                    return QuantityTakeoffRowMark.Subtotal;
                case "P":
                    return QuantityTakeoffRowMark.PositionTotal;
                case "S":
                    return QuantityTakeoffRowMark.Estimate;
                default:
                    return QuantityTakeoffRowMark.None;
            }
        }
    }
}
