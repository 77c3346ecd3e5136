// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.AdditionalInfoCollection (compile-only, not served by any registry): the additional information panels of a detail, found by name.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public class AdditionalInfoCollection : List<AdditionalInfo>
{
    public AdditionalInfo this[string name] => Find(info => info.Name == name);
    public bool Contains(string name) => Exists(info => info.Name == name);
}
