using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000
{
    /// <summary>
    /// Escapes field contents for GAEB 2000: a field ends at [end], so square brackets inside a content are doubled.
    /// </summary>
    public static class Gaeb2000CharacterEncoder
    {
        public static string EncodeGaeb2000String(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return value.Replace("[", "[[").Replace("]", "]]");
        }

        public static string DecodeGaeb2000String(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return Regex.Replace(value, @"\[\[|\]\]", match => match.Value.Substring(1));
        }
    }
}
