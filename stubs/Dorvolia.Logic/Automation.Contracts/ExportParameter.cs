// Stand-in for the host program's Dorvolia.Logic.Automation.Contracts.ExportParameter (compile-only, not served by any registry): what a product export to the BIM service sends.
namespace Dorvolia.Logic.Automation.Contracts;

public class ExportParameter
{
    public ModuleContext ModuleContext { get; set; }
    public object Filter { get; set; }
    public object Position { get; set; }
    public long? ObjectId { get; set; }
    public long? SpecificationsId { get; set; }
}
