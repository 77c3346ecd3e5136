namespace Dravitia.TextConverter.Rtf
{
    internal static class ByteExtensions
    {
        /// <summary>
        /// This is mostly a heuristic. In RTF, there may be encoded characters
        /// that just specify special spacing. Just going by the value, this here
        /// tries to determine this.
        /// This clears up extra spacing in Word documents between bookmarks and
        /// subsequent whitespace.
        /// </summary>
        public static bool IsPrintableUnicodeEscape(this byte unicodeByte)
        {
            // 1-8: Not printable
            if (unicodeByte >= 1 && unicodeByte <= 8)
            {
                return false;
            }

            // 11: Not printable
            if (unicodeByte == 11)
            {
                return false;
            }

            // 14-31: Not printable
            if (unicodeByte >= 14 && unicodeByte <= 31)
            {
                return false;
            }

            return true;
        }
    }
}
