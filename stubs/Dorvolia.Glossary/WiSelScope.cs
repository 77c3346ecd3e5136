// Stand-in for the host program's Dorvolia.Glossary.WiSelScope (compile-only, not served by any registry): the translated texts of the host's scoped dialogs; each text stands in as its key.
namespace Dorvolia.Glossary;

public static class WiSelScope
{
    public static string Backups => nameof(Backups);
    public static string RestoreFile => nameof(RestoreFile);
}
