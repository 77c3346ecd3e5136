// Stand-in for the host program's Dorvolia.Literals.Language (compile-only, not served by any registry): the languages of the user interface.
namespace Dorvolia.Literals;

public enum Language
{
    German,
    English
}
