// Stand-in for the host program's Dorvolia.Configuration.DataClasses.AppConfiguration (compile-only, not served by any registry): the host program's settings, one group per area.
namespace Dorvolia.Configuration.DataClasses;

/// <summary>
/// Groups the settings by area; each group property starts as a new empty instance, so none is null
/// until replaced, and CanUseTolerance here always returns true.
/// </summary>
public class AppConfiguration
{
    public AirOutletConfiguration AirOutletOptions { get; set; } = new();
    public AirFlowControllerConfiguration AirFlowControllerOptions { get; set; } = new();
    public SilencerConfiguration SilencerOptions { get; set; } = new();
    public ProductBaseConfiguration MultiLeafDamperOptions { get; set; } = new();
    public ProductBaseConfiguration PressureReliefDamperOptions { get; set; } = new();
    public ProductBaseConfiguration WeatherResistantLouvreOptions { get; set; } = new();
    public Dorvolia.Configuration.DataClasses.FireDamper.Configuration FireDamperOptions { get; set; } = new();
    public Dorvolia.Configuration.DataClasses.FireDamper.Configuration SmokeExtractionDamperOptions { get; set; } = new();
    public Dorvolia.Configuration.DataClasses.FireDamper.Configuration FireProtectionValveOptions { get; set; } = new();
    public Dorvolia.Configuration.DataClasses.FireDamper.Configuration SmokeProtectionDamperOptions { get; set; } = new();
    public PrintOptionsConfiguration PrintOptionsConfiguration { get; set; } = new();
    public AutomationConfiguration Automation { get; set; } = new();
    public DownloadConfiguration Download { get; set; } = new();
    public ExportConfiguration Export { get; set; } = new();
    public LoggingConfiguration Logging { get; set; } = new();
    public PersonalizationConfiguration Personalization { get; set; } = new();
    public UIConfiguration UI { get; set; } = new();
    public bool CanUseTolerance() => true;
}
