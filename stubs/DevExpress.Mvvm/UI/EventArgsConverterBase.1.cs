// Stand-in for DevExpress's DevExpress.Mvvm.UI.EventArgsConverterBase`1 (compile-only, not served by any registry): converts view event arguments to a command parameter.
namespace DevExpress.Mvvm.UI;

public abstract class EventArgsConverterBase<TArgs>
{
    protected abstract object Convert(object sender, TArgs args);
}
