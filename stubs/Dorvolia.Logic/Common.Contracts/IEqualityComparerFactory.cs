// Stand-in for the host program's Dorvolia.Logic.Common.Contracts.IEqualityComparerFactory (compile-only, not served by any registry): creates equality comparers by key.
namespace Dorvolia.Logic.Common.Contracts;

public interface IEqualityComparerFactory
{
    IEqualityComparer<T> CreateComparer<T, TKey>(Func<T, TKey> key);
}
