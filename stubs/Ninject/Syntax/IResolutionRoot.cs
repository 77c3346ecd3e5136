// Stand-in for Ninject's Ninject.Syntax.IResolutionRoot (compile-only, not served by any registry): resolves a service, optionally by binding name.
namespace Ninject.Syntax;

public interface IResolutionRoot
{
    object Resolve(Type service, string name, Ninject.Parameters.IParameter[] parameters);
}
