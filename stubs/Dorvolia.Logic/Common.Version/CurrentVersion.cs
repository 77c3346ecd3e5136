// Stand-in for the host program's Dorvolia.Logic.Common.Version.CurrentVersion (compile-only, not served by any registry): the installed version of the host.
namespace Dorvolia.Logic.Common.Version;

public static class CurrentVersion
{
    public static System.Version GetInstalledVersion() => typeof(CurrentVersion).Assembly.GetName().Version;
}
