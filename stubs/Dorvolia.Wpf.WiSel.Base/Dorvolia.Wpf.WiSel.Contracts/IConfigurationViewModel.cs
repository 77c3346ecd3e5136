// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IConfigurationViewModel (compile-only, not served by any registry): a panel of the options screen.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IConfigurationViewModel
{
    void ResetToDefault();
}
