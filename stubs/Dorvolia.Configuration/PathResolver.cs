// Stand-in for the host program's Dorvolia.Configuration.PathResolver (compile-only, not served by any registry): the host's folders.
namespace Dorvolia.Configuration;

public static class PathResolver
{
    public static string LocalAppDataPath => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
}
