// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.DataClasses.NavigationParameter (compile-only, not served by any registry): where and why the host navigates.
namespace Dorvolia.Wpf.WiSel.Contracts.DataClasses;

public class NavigationParameter
{
    public ModuleContext TargetModuleContext { get; set; }
    public ModuleContext SourceModuleContext { get; set; }
    public Region TargetRegion { get; set; }
    public Region SourceRegion { get; set; }
    public NavigationAction Action { get; set; }
    public object ActionParameter { get; set; }
    public string ParameterString { get; set; }
    public long? TargetId { get; set; }
    public long? ObjectId { get; set; }
    public long? SpecificationsId { get; set; }
    public bool Hidden { get; set; }
    public bool ShowWaitCursor { get; set; } = true;
    public System.Windows.Input.ICommand TransferValueCommand { get; set; }
}
