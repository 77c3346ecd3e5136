// Stand-in for the host program's Dorvolia.Literals.ModuleContext (not served by any registry): the screen or product group a module, filter or position belongs to.
namespace Dorvolia.Literals
{
    public enum ModuleContext
    {
        None
    }
}
