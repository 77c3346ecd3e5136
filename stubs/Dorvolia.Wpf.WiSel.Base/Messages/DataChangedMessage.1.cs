// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Messages.DataChangedMessage`1 (compile-only, not served by any registry): tells view models that an entity changed.
namespace Dorvolia.Wpf.WiSel.Base.Messages;

public class DataChangedMessage<T>
{
    public DataChangedMessage(object sender, T entity) { Sender = sender; Entity = entity; }
    public object Sender { get; }
    public T Entity { get; }
}
