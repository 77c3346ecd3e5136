// Stand-in for DevExpress's DevExpress.Mvvm.Native.EnumMemberInfo (compile-only, not served by any registry): an enum value with its display name.
namespace DevExpress.Mvvm.Native;

public class EnumMemberInfo
{
    public EnumMemberInfo(string name, object id) { Name = name; Id = id; }
    public string Name { get; }
    public object Id { get; }
}
