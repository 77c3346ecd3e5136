/*
 * Rejects GAEB 90 classification letters before they are used, throwing on the first bad argument.
 * Both the classification constructor and the position helper rely on it.
 */
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.Utilities.GAEB90
{
    internal static class Gaeb90PositionClassificationValidator
    {
        public static void ThrowIfInvalidPositionClassification(string positionKindOne, string positionKindTwo, string positionType)
        {
            // Whitespace-only input is treated like null and also raises ArgumentNullException,
            // not ArgumentException.
            if (string.IsNullOrWhiteSpace(positionKindOne))
            {
                throw new ArgumentNullException(nameof(positionKindOne));
            }

            if (string.IsNullOrWhiteSpace(positionKindTwo))
            {
                throw new ArgumentNullException(nameof(positionKindTwo));
            }

            if (string.IsNullOrWhiteSpace(positionType))
            {
                throw new ArgumentNullException(nameof(positionType));
            }

            // The value checks run only after all three presence checks pass. So a null third
            // argument is reported before a wrong first letter.
            if (!IsValidPositionKindOne(positionKindOne))
            {
                throw new ArgumentException("The parameter does not match the allowed values in GAEB 90", nameof(positionKindOne));
            }

            if (!IsValidPositionKindTwo(positionKindTwo))
            {
                throw new ArgumentException("The parameter does not match the allowed values in GAEB 90", nameof(positionKindTwo));
            }

            if (!IsValidPositionType(positionType))
            {
                throw new ArgumentException("The parameter does not match the allowed values in GAEB 90", nameof(positionType));
            }
        }

        private static bool IsValidPositionKindOne(string positionKindOne)
        {
            // Contains compares whole strings ignoring case. "N" and "n" pass, but multi-letter
            // input such as "nn" or " n" is rejected.
            if (new[] { "n", "g", "a", "s" }.Contains(positionKindOne, StringComparer.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        private static bool IsValidPositionKindTwo(string positionKindTwo)
        {
            if (new[] { "n", "e", "m" }.Contains(positionKindTwo, StringComparer.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        private static bool IsValidPositionType(string positionType)
        {
            if (new[] { "n", "l" }.Contains(positionType, StringComparer.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }
    }
}
