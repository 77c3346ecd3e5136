// Stand-in for the host program's Dorvolia.Configuration.DataClasses.UIConfiguration (compile-only, not served by any registry): the user interface settings.
namespace Dorvolia.Configuration.DataClasses;

public class UIConfiguration
{
    public Dorvolia.Logic.Base.Contracts.Language Language { get; set; }
    public bool HideBimConverterExportButton { get; set; }
}
