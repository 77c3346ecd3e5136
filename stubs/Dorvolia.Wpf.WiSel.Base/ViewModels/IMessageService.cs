// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.IMessageService (compile-only, not served by any registry): shows messages to the user.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public interface IMessageService
{
    void ShowMessage(string text, string caption, string details);
    void ShowStatusMessage(string text, string caption);
}
