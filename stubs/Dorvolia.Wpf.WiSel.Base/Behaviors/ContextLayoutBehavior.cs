// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Behaviors.ContextLayoutBehavior (compile-only, not served by any registry): saves and restores the layout of a context view.
namespace Dorvolia.Wpf.WiSel.Base.Behaviors;

public class ContextLayoutBehavior
{
    public static string DefaultLayoutName(ModuleContext moduleContext) => moduleContext + "Layout";
}
