using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Utilities
{
    /// <summary>
    /// Used to determine whether an imported position is a supported one, or whether it belongs to
    /// another tendering procedure which isn't implemented in a AVA context yet.
    /// <para>
    /// If it's another procedure, it is imported, but 'locked' and recognized as a Standard Reference Document,
    /// but not enabled for a bidder
    /// </para>
    /// </summary>
    public static class UnitTagUtilities
    {
        /// <summary>
        /// Comparison ignores case, so "KG" and "stk" count as known; null or whitespace is never
        /// known.
        /// </summary>
        public static bool IsKnownGoodUnitTag(string unitTag)
        {
            if (string.IsNullOrWhiteSpace(unitTag))
            {
                return false;
            }
            return KnownGoodUnitTags.Select(ut => ut.ToLowerInvariant()).Contains(unitTag.ToLowerInvariant());
        }

        /// <summary>
        /// Returns a new list on every read, so callers may change it without affecting later
        /// checks.
        /// </summary>
        public static List<string> KnownGoodUnitTags
        {
            get => new List<string>
            {
                "cm",
                "cm²",
                "m",
                "m²",
                "m³",
                "km",
                "l",
                "g",
                "kg",
                "t",
                "Stk",
                "PA",
                "h",
                "d",
                "Wo",
                "Mo",
                "VE"
            };
        }
    }
}
