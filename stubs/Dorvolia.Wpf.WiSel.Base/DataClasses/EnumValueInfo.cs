// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.EnumValueInfo (compile-only, not served by any registry): an enum value with its display text.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public class EnumValueInfo
{
    public EnumValueInfo(string name, object value) { Name = name; Value = value; }
    public string Name { get; }
    public object Value { get; }
}
