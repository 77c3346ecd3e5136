/*
 * Builds a one-line text for an optional silencer: a fixed "without" text when none is set,
 * otherwise the family, splitter surface text and length joined by spaces.
 */
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;

namespace Dorvolia.Wpf.Dimensioning.DataClasses
{
    using Dorvolia.Glossary;

    public class SilencerInfo
    {
        public SilencerInfo(SilencerInstance silencer)
        {
            Silencer = silencer;
        }

        public string Info
        {
            get
            {
                if (Silencer == null)
                    return Dimensioning.without;
                string info = Silencer.Family;
                // The surface and length parts are each left out when absent or not positive; for
                // example, family X with length 600 and no surface gives "X 600".
                if (Silencer.SplitterSurface != null)
                    info += " " + Silencer.SplitterSurface.Text;
                if (Silencer.Length > 0)
                    info += $" {Silencer.Length}";
                return info;
            }
        }

        public SilencerInstance Silencer { get; }
    }
}
