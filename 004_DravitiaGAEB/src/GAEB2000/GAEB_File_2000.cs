/*
 * Represents a parsed GAEB 2000 document whose root element is held in GAEB. It answers the base
 * GAEB_File queries by reading that tree with null-safe navigation, so an empty or partial tree
 * yields Unknown or null instead of throwing. The exchange phase comes from the Vergabe DP field
 * when present and falls back to the Bestellung DP field only when it is not. The presence of a
 * Bestellung element alone marks the file as a commerce phase.
 */
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using BestellungDpField = Dravitia.GAEB.GAEB2000.GAEB.Elements.Bestellung.DP_Field;
using VergabeDpField = Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field;

namespace Dravitia.GAEB.GAEB2000
{
    public class GAEB_File_2000 : GAEB_File
    {
        public GAEB_Element GAEB { get; set; }

        public override GaebFileVersion Version => GaebFileVersion.Gaeb2000;

        public override bool IsCommerceExchangePhase => GAEB?.Bestellung != null;

        /// <summary>
        /// No detailed version is derived for this format; the property always returns null.
        /// </summary>
        public override string DetailedVersion => null;

        public override GaebExchangePhase ExchangePhase
        {
            get
            {
                if (GAEB?.Vergabe?.DP == null)
                {
                    if (GAEB?.Bestellung?.DP == null)
                    {
                        return GaebExchangePhase.Unknown;
                    }
                    // Bestellung codes map to phase numbers ten lower, e.g. _93 gives Phase83 and
                    // _97 gives Phase87; any other code falls through to Unknown.
                    switch (GAEB.Bestellung.DP.Value)
                    {
                        case BestellungDpField.EnumerationItems._93:
                            return GaebExchangePhase.Phase83;
                        case BestellungDpField.EnumerationItems._94:
                            return GaebExchangePhase.Phase84;
                        case BestellungDpField.EnumerationItems._96:
                            return GaebExchangePhase.Phase86;
                        case BestellungDpField.EnumerationItems._97:
                            return GaebExchangePhase.Phase87;
                    }
                    return GaebExchangePhase.Unknown;
                }
                // Vergabe codes map onto the phase with the same number; any value without a case
                // here returns Unknown.
                switch (GAEB.Vergabe.DP.Value)
                {
                    case VergabeDpField.EnumerationItems._81:
                        return GaebExchangePhase.Phase81;
                    case VergabeDpField.EnumerationItems._82:
                        return GaebExchangePhase.Phase82;
                    case VergabeDpField.EnumerationItems._83:
                        return GaebExchangePhase.Phase83;
                    case VergabeDpField.EnumerationItems._84:
                        return GaebExchangePhase.Phase84;
                    case VergabeDpField.EnumerationItems._85:
                        return GaebExchangePhase.Phase85;
                    case VergabeDpField.EnumerationItems._86:
                        return GaebExchangePhase.Phase86;
                    case VergabeDpField.EnumerationItems._88:
                        return GaebExchangePhase.Phase88;
                }
                return GaebExchangePhase.Unknown;
            }
        }

        public override string ProgName => GAEB?.GAEBInfo?.ProgName?.Value;

        public override string ProgSystem => GAEB?.GAEBInfo?.ProgSystem?.Value;
    }
}
