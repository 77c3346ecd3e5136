using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Dravitia.REB.Formulas.Utilities
{
    /// <summary>
    /// Provides means to split strings into lengths (e.g. only 80 characters per line REB standard lines)
    /// </summary>
    public static class TextSplitUtility
    {
        /// <summary>
        /// Splits a provided string into parts with the given max length
        /// </summary>
        /// <param name="stringToSplit"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static IEnumerable<string> SplitIntoLenght(string stringToSplit, int maxLength)
        {
            // A zero or negative length would never shrink the remainder, so it is rejected up
            // front.
            if (maxLength <= 0)
            {
                throw new System.ArgumentException($"{nameof(maxLength)} must be bigger than zero", nameof(maxLength));
            }

            if (stringToSplit != null)
            {
                // This will split strings that are already to long for maximum length and
                // ignore already existing line breaks
                var fixedLinebreakStrings = Regex.Split(stringToSplit, @"\r\n?|\n");
                foreach (var fixedLineBreakString in fixedLinebreakStrings)
                {
                    if (fixedLineBreakString.Length <= maxLength)
                    {
                        // A line that fits is trimmed but returned even when empty, so blank input
                        // lines produce empty entries.
                        yield return fixedLineBreakString.Trim();
                    }
                    else
                    {
                        // To prevent splitting inside of words, this will split after the last
                        // word or at maximum length.
                        var currentStringToOperateOn = fixedLineBreakString;
                        while (currentStringToOperateOn.Length > maxLength)
                        {
                            var lastSpace = 0;
                            // Finds the last space within the first maxLength characters. A space
                            // at index 0 counts as none, so the split falls back to a hard cut.
                            for (int i = 0; i < maxLength && i < currentStringToOperateOn.Length; i++)
                            {
                                if (currentStringToOperateOn[i] == ' ')
                                {
                                    lastSpace = i;
                                }
                            }

                            if (lastSpace > 0)
                            {
                                yield return currentStringToOperateOn.Substring(0, lastSpace + 1).Trim();
                                // The break space is dropped, e.g. "ab cd" with max 3 yields "ab"
                                // and then "cd".
                                currentStringToOperateOn = currentStringToOperateOn.Substring(lastSpace + 1, currentStringToOperateOn.Length - (lastSpace + 1));
                            }
                            else
                            {
                                yield return currentStringToOperateOn.Substring(0, maxLength).Trim();
                                currentStringToOperateOn = currentStringToOperateOn.Substring(maxLength, currentStringToOperateOn.Length - maxLength);
                            }

                            // A short remainder is emitted and the loop ends. Because emptied text
                            // has length 0, a remainder of exactly 0 characters is also returned
                            // as an empty string.
                            if (currentStringToOperateOn.Length <= maxLength)
                            {
                                yield return currentStringToOperateOn.Trim();
                                currentStringToOperateOn = string.Empty;
                            }
                        }
                    }
                }
            }
        }
    }
}
