using System.Globalization;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    /// <summary>
    /// Stores an octave's sound pressure levels as text, one invariant number per band separated by
    /// semicolons; an empty or missing text is an empty octave.
    /// </summary>
    public class OctavePressureLevelStringConverter : ValueConverter<Octave, string>
    {
        public OctavePressureLevelStringConverter()
            : base(octave => ToText(octave), text => FromText(text))
        {
        }

        private static string ToText(Octave octave)
        {
            return octave == null ? null : string.Join(";", octave.Select(level => level.ToString(CultureInfo.InvariantCulture)));
        }

        private static Octave FromText(string text)
        {
            return string.IsNullOrEmpty(text)
                ? new Octave()
                : new Octave(text.Split(';').Select(level => double.Parse(level, CultureInfo.InvariantCulture)));
        }
    }
}
