// Stand-in for the host program's Dorvolia.Literals.ProductGroups (compile-only, not served by any registry): the product groups the options screens and the air flow controller search configure.
namespace Dorvolia.Literals;

public enum ProductGroups
{
    Undefined,
    FireDamper,
    SmokeExtractionDamper,
    FireProtectionValve,
    SmokeProtectionDamper,
    MultiLeafDamper,
    PressureReliefDamper,
    WeatherResistantLouvre,
    Pressure
}
