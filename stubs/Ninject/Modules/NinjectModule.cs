// Stand-in for Ninject's Ninject.Modules.NinjectModule (compile-only, not served by any registry): a set of bindings the host loads into its kernel.
namespace Ninject.Modules;

public abstract class NinjectModule
{
    public abstract void Load();
    protected Ninject.Syntax.IBindingToSyntax<T> Bind<T>() => throw new NotSupportedException("bindings are made by the host's kernel");
}
