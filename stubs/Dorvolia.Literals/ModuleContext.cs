// Stand-in for the host program's Dorvolia.Literals.ModuleContext (compile-only, not served by any registry): the module (screen or product group) a module, filter, search or position belongs to; its name is the module's binding name.
namespace Dorvolia.Literals;

public enum ModuleContext
{
    None,
    SoundSource,
    Silencer,
    ProjectTree,
    Project,
    AirOutlet,
    FireDamper,
    SmokeExtractionDamper,
    FireProtectionValve,
    SmokeProtectionDamper,
    AirFlowController,
    WeatherResistantLouvre,
    WeatherResistCombi,
    MultiLeafDamper,
    PressureReliefDamper,
    ProductDocumentation,
    DorvoliaNet,
    Contact,
    Options
}
