// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Messages.DataChangedMessage`1 (compile-only, not served by any registry): tells view models that data changed.
namespace Dorvolia.Wpf.WiSel.Base.Messages;

public class DataChangedMessage<T>
{
}
