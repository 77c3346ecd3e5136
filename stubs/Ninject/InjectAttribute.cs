// Stand-in for Ninject's Ninject.InjectAttribute (compile-only, not served by any registry): marks a member the kernel fills in.
namespace Ninject;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Method)] public class InjectAttribute : Attribute
{
}
