// Stand-in for the host program's Dorvolia.Logic.Base.Contracts.Language (compile-only, not served by any registry): the languages of the user interface.
namespace Dorvolia.Logic.Base.Contracts;

public enum Language
{
    German,
    English
}
