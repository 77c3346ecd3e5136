// Stand-in for the host program's Dorvolia.Logic.Update.Contracts.ProjectUpdateProtocol (compile-only, not served by any registry): what an update changed, per position.
namespace Dorvolia.Logic.Update.Contracts;

public class ProjectUpdateProtocol
{
    public Dictionary<ProjectPositionEntity, List<string>> Entries { get; } = new();
}
