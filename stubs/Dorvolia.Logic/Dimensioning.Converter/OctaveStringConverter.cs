// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Converter.OctaveStringConverter (compile-only, not served by any registry): converts octaves to and from text; a plain stand-in.
namespace Dorvolia.Logic.Dimensioning.Converter;

public class OctaveStringConverter : IOctaveStringConverter
{
    public string Convert(Octave octave) => null;
    public Octave ConvertBack(string text) => null;
}
