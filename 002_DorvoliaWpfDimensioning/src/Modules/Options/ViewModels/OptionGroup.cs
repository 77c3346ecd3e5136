/*
 * Describes one option group by sort position, name and optional module context; only its content
 * object, Value, can be replaced later.
 */
using Dorvolia.Literals;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class OptionGroup (int orderIndex, string name, object value, ModuleContext? moduleContext = null)
{
  public int OrderIndex { get; } = orderIndex;

  public string Name { get; } = name;

  public object? Value { get; set; } = value;

  public ModuleContext? ModuleContext { get; } = moduleContext;
}
