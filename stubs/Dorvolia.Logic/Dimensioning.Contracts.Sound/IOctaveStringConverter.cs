// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Sound.IOctaveStringConverter (compile-only, not served by any registry): converts octaves to and from text.
namespace Dorvolia.Logic.Dimensioning.Contracts.Sound;

public interface IOctaveStringConverter
{
}
