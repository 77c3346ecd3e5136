// Stand-in for the host program's Dorvolia.Literals.CalculationMode (compile-only, not served by any registry): how the silencer search computes the acoustic demand.
namespace Dorvolia.Literals;

public enum CalculationMode
{
    None,
    Attenuation,
    OverallAttenuation,
    Calculate,
    RemainingSoundInput,
    TriangularDiagram
}
