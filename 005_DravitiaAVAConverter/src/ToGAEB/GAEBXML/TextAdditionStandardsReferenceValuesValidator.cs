/*
 * Tests a string against the shared RegexUtilities.IntegerRegex pattern; the result depends solely
 * on that pattern.
 */
using Dravitia.AVA.Converter.Utilities;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML
{
    public static class TextAdditionStandardsReferenceValuesValidator
    {
        public static bool IsValidIntegerValue(this string value)
        {
            return RegexUtilities.IntegerRegex.IsMatch(value);
        }
    }
}
