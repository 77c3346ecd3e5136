// Stand-in for the host program's Dorvolia.Logic.Automation.Contracts.DefaultPorts (compile-only, not served by any registry): the ports the host's own services use.
namespace Dorvolia.Logic.Automation.Contracts;

public static class DefaultPorts
{
    public static IEnumerable<int> AssignedExternalPorts { get; } = Array.Empty<int>();
}
