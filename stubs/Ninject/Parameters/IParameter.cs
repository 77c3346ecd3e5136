// Stand-in for Ninject's Ninject.Parameters.IParameter (compile-only, not served by any registry): a value handed to a constructor when resolving.
namespace Ninject.Parameters;

public interface IParameter
{
    string Name { get; }
}
