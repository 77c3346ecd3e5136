// Stand-in for Ninject's Ninject.Syntax.IBindingNamedSyntax`1 (compile-only, not served by any registry): the Named part of a binding.
namespace Ninject.Syntax;

public interface IBindingNamedSyntax<T>
{
    IBindingNamedSyntax<T> Named(string name);
}
