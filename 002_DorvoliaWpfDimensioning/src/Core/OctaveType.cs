/*
 * Names which kind of octave data a value belongs to, with NotSet as default.
 */
namespace Dorvolia.Wpf.Dimensioning.Core
{
    public enum OctaveType
    {
        NotSet,
        Attenuation,
        Input,
        Output
    }
}
