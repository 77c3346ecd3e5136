// Stand-in for Ninject's Ninject.ResolutionExtensions (compile-only, not served by any registry): resolves a service from a resolution root.
namespace Ninject;

public static class ResolutionExtensions
{
    public static T Get<T>(this Ninject.Syntax.IResolutionRoot root, params Ninject.Parameters.IParameter[] parameters) => (T)root.Resolve(typeof(T), null, parameters);
    public static T Get<T>(this Ninject.Syntax.IResolutionRoot root, string name, params Ninject.Parameters.IParameter[] parameters) => (T)root.Resolve(typeof(T), name, parameters);
}
