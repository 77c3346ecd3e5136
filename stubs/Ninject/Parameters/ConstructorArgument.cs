// Stand-in for Ninject's Ninject.Parameters.ConstructorArgument (compile-only, not served by any registry): a constructor argument by name.
namespace Ninject.Parameters;

public class ConstructorArgument : IParameter
{
    public ConstructorArgument(string name, object value) { Name = name; Value = value; }
    public string Name { get; }
    public object Value { get; }
}
