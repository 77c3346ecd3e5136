// Stand-in for the host program's Dorvolia.Glossary.GlossaryResources (compile-only, not served by any registry): looks up the translated name of an enum value; the name stands in for it.
namespace Dorvolia.Glossary;

public static class GlossaryResources
{
    public static string GetResourceByEnum(Enum value) => value.ToString();
}
