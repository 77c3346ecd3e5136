// Stand-in for Ninject's Ninject.IKernel (compile-only, not served by any registry): the container the host hands in; resolves services.
namespace Ninject;

public interface IKernel : Ninject.Syntax.IResolutionRoot
{
}
