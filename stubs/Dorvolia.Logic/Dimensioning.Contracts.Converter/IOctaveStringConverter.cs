// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Converter.IOctaveStringConverter (compile-only, not served by any registry): converts octaves to and from text.
namespace Dorvolia.Logic.Dimensioning.Contracts.Converter;

public interface IOctaveStringConverter
{
    string Convert(Octave octave);
    Octave ConvertBack(string text);
}
