// Stand-in for the host program's Dorvolia.Logic.Common.Contracts.ICloneFactory (compile-only, not served by any registry): clones objects.
namespace Dorvolia.Logic.Common.Contracts;

public interface ICloneFactory
{
    T DeepClone<T>(T source);
}
