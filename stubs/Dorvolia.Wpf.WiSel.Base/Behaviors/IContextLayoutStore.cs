// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Behaviors.IContextLayoutStore (compile-only, not served by any registry): stores the saved layouts of context views.
namespace Dorvolia.Wpf.WiSel.Base.Behaviors;

public interface IContextLayoutStore
{
    void DeleteContextLayout(string contextName);
    void DontSafeLayoutUntilNextReloaded(string contextName);
}
