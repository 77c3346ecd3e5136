/*
 * Computes the next item number after a given one and resolves the schema settings that formatting
 * code reads. CreateNewNextHigher keeps every identifier but the last and passes the last one
 * through IncrementSingleIdentifier. That method swaps leading filler for '0', steps the ASCII
 * bytes once per tier increment through IncrementByteArray, which carries leftward like an
 * odometer, and then puts the filler back. The remaining helpers fall back to the schema defaults
 * for null values and pad, trim or replace filler unless the schema's disable flags say otherwise
 * for the given tier.
 */
using System;
using System.Linq;
using System.Text;

namespace Dravitia.AVA.Contents
{
    public static class ItemNumberExtensions
    {
        /// <summary>
        /// Example with separator ".", three numeric tiers and identifiers "01","02": the second
        /// tier supplies the step, the trailing separator stays because a third tier follows, and
        /// the result is "01.03.".
        /// </summary>
        public static string CreateNewNextHigher(this ItemNumber itemNumber)
        {
            // An item number without identifiers has no next number, so the result is the empty
            // string.
            if (!itemNumber.Identifiers.Any())
            {
                return "";
            }

            // The step stays 1 when there are more identifiers than tiers; otherwise the tier
            // matching the last identifier supplies it.
            var increment = 1;

            if (itemNumber.ItemNumberSchema.Tiers.Count >= itemNumber.Identifiers.Count)
            {
                increment = itemNumber.ItemNumberSchema.Tiers[itemNumber.Identifiers.Count - 1].Increment;
            }

            // The separator depends on the tier the next higher identifier will come from
            var usedSeparator = itemNumber.ItemNumberSchema.Tiers.Count == itemNumber.Identifiers.Count
                ? ""
                : itemNumber.GetUsedSeparator();

            // If there are not enough tiers for the identifiers, we should increment the last one
            var usedTier = itemNumber.Identifiers.Count > itemNumber.ItemNumberSchema.Tiers.Count
                ? itemNumber.ItemNumberSchema.Tiers.Last()
                : itemNumber.ItemNumberSchema.Tiers[itemNumber.Identifiers.Count - 1];

            var nextHigherIdentifier = IncrementSingleIdentifier(itemNumber.Identifiers.Last(),
                                                                 itemNumber.ItemNumberSchema,
                                                                 increment,
                                                                 usedTier);
            // A single identifier needs no join, so it is returned with only the trailing
            // separator.
            if (itemNumber.Identifiers.Count == 1)
            {
                return nextHigherIdentifier + usedSeparator;
            }

            // Drops the last identifier by reversing, skipping one and reversing back, joins the
            // rest with the separator, then appends the incremented last one.
            var newItemNumber = itemNumber
                .Identifiers
                .Reverse()
                .Skip(1)
                .Reverse()
                .Aggregate((representation, identifier) => representation + itemNumber.GetUsedSeparator() + identifier)
                + itemNumber.GetUsedSeparator()
                + IncrementSingleIdentifier(itemNumber.Identifiers[itemNumber.Identifiers.Count - 1],
                                            itemNumber.ItemNumberSchema,
                                            increment,
                                            usedTier)
                + usedSeparator;

            return newItemNumber;
        }

        private static string IncrementSingleIdentifier(string identifier,
                                                       ItemNumberSchema schema,
                                                       int increment,
                                                       ItemNumberSchemaTier tier)
        {
            // A null filler counts as "0"; anything longer than one character is rejected because
            // only its first character is used below.
            var usedSchemaFiller = schema.Filler ?? "0";

            if (usedSchemaFiller.Length > 1)
            {
                throw new ArgumentException($"The Filler has a value of \"{usedSchemaFiller}\"," +
                                            $" with a length of {usedSchemaFiller.Length}, but the max length can only be 1", nameof(schema));
            }

            var uniformSingleIdentifierLength = identifier.Length;

            // Leading filler is turned into '0' at the same width so the byte stepping sees plain
            // digits; e.g. filler "_" turns "_7" into "07".
            var textBytes = Encoding.ASCII.GetBytes(identifier.TrimStart(usedSchemaFiller[0]).PadLeft(uniformSingleIdentifierLength, '0'));

            // Each pass adds one unit at the rightmost position, so a step of 3 takes "07" to "10"
            // in a numeric tier.
            for (var i = 0; i < increment; i++)
            {
                IncrementByteArray(textBytes, textBytes.Length - 1, tier);
            }

            // Leading zeros become filler again at the original width, so "09" with filler "_"
            // becomes "_9".
            return Encoding.ASCII.GetString(textBytes).TrimStart('0').PadLeft(uniformSingleIdentifierLength, Convert.ToChar(usedSchemaFiller));
        }

        /// <summary>
        /// Adds one in place to the byte at position, carrying leftward through recursion; digits
        /// run 0 to 9 and, outside numeric tiers, continue with a to z.
        /// </summary>
        private static void IncrementByteArray(byte[] asciiBytes, int position, ItemNumberSchemaTier tier)
        {
            // Processing lowercase characters
            if (asciiBytes[position] == 122)
            {
                // 'z' wraps to '0' and the carry moves one position left, so "9z" becomes "a0" in
                // an alphanumeric tier.
                asciiBytes[position] = (byte)48;
                if (position != 0)
                {
                    // Process a digit left from this one
                    IncrementByteArray(asciiBytes, position - 1, tier);
                    return;
                }

                // The leftmost position has nothing to carry into, so "zz" cannot be stepped and
                // throws.
                throw new ArgumentOutOfRangeException(nameof(position));
            }

            // Processing digits
            if (asciiBytes[position] == 57)
            {
                // In a numeric tier '9' wraps to '0' and carries, so "19" becomes "20" and "99"
                // throws.
                if (tier.Type == ItemNumberType.Numeric)
                {
                    asciiBytes[position] = (byte)48;
                    if (position != 0)
                    {
                        // Process a digit left from this one
                        IncrementByteArray(asciiBytes, position - 1, tier);
                        return;
                    }

                    throw new ArgumentOutOfRangeException(nameof(asciiBytes));
                }

                // Outside numeric tiers '9' steps to 'a' with no carry, so "19" becomes "1a".
                asciiBytes[position] = (byte)97;
                return;
            }

            asciiBytes[position]++;
        }

        /// <summary>
        /// These getters tolerate a null item number or schema and then fall back to the schema's
        /// default constants.
        /// </summary>
        public static string GetUsedSeparator(this ItemNumber itemNumber)
        {
            return itemNumber?.ItemNumberSchema?.Separator ?? ItemNumberSchema.DEFAULT_SEPARATOR;
        }

        public static string GetUsedFiller(this ItemNumber itemNumber)
        {
            return itemNumber?.ItemNumberSchema?.Filler ?? ItemNumberSchema.DEFAULT_FILLER;
        }

        /// <summary>
        /// Only the first character is returned; the schema setter keeps the stored value at
        /// exactly one character.
        /// </summary>
        public static char GetUsedSkippedTiersFiller(this ItemNumber itemNumber)
        {
            return (itemNumber?.ItemNumberSchema?.SkippedTiersFiller ?? ItemNumberSchema.DEFAULT_SKIPPED_TIERS_FILLER)[0];
        }

        /// <summary>
        /// No padding when left padding is disabled; with identifier transformations disabled,
        /// spaces replace the filler for every tier or, with the alphanumeric-only flag set, only
        /// for alphanumeric tiers.
        /// </summary>
        public static string PadLeftIfRequired(this string identifier, ItemNumber itemNumber, int length, char filler, int tierIndex)
        {
            var schema = itemNumber.ItemNumberSchema;
            if (schema.DisableLeftPaddingTiersWithFiller)
            {
                return identifier;
            }

            if (schema.DisableItemNumberIdentifierTransformations)
            {
                if (!schema.DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers)
                {
                    return identifier.PadLeft(length, ' ');
                }

                // A tierIndex beyond the schema's tiers is treated as not alphanumeric, so that
                // identifier falls through to filler padding.
                if (schema.Tiers.Count > tierIndex && schema.Tiers[tierIndex].Type == ItemNumberType.Alphanumeric)
                {
                    return identifier.PadLeft(length, ' ');
                }
            }

            return identifier.PadLeft(length, filler);
        }

        /// <summary>
        /// Mirrors PadLeftIfRequired: identifiers that would be padded with spaces lose only
        /// leading spaces, others lose leading filler and then leading spaces.
        /// </summary>
        public static string TrimStartIfRequired(this string identifier, ItemNumber itemNumber, char filler, int tierIndex)
        {
            var schema = itemNumber.ItemNumberSchema;
            if (schema.DisableLeftPaddingTiersWithFiller)
            {
                return identifier;
            }

            if (schema.DisableItemNumberIdentifierTransformations
                && (!schema.DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers || (schema.Tiers.Count > tierIndex && schema.Tiers[tierIndex].Type == ItemNumberType.Alphanumeric)))
            {
                return identifier.TrimStart(' ');
            }

            return identifier.TrimStart(filler).TrimStart(' ');
        }

        /// <summary>
        /// Replaces every occurrence of lastUsedFiller, not only leading ones, except where
        /// identifier transformations are disabled for this tier under the same rules as the
        /// padding helpers.
        /// </summary>
        public static string ReplaceLastUsedFillerIfRequired(this string identifier, ItemNumber itemNumber, string lastUsedFiller, string filler, int tierIndex)
        {
            var schema = itemNumber.ItemNumberSchema;

            if (schema.DisableItemNumberIdentifierTransformations && schema.DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers && schema.Tiers.Count > tierIndex && schema.Tiers[tierIndex].Type == ItemNumberType.Alphanumeric)
            {
                return identifier;
            }

            if (schema.DisableItemNumberIdentifierTransformations && !schema.DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers)
            {
                return identifier;
            }

            return identifier.Replace(lastUsedFiller, filler);
        }
    }
}
