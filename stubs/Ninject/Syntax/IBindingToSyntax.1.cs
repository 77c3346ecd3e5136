// Stand-in for Ninject's Ninject.Syntax.IBindingToSyntax`1 (compile-only, not served by any registry): the To part of a binding.
namespace Ninject.Syntax;

public interface IBindingToSyntax<T>
{
    IBindingNamedSyntax<T> To<TImplementation>() where TImplementation : T;
    IBindingNamedSyntax<T> To(Type implementation);
}
