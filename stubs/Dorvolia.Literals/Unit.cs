// Stand-in for the host program's Dorvolia.Literals.Unit (compile-only, not served by any registry): the physical unit a value is shown in.
namespace Dorvolia.Literals;

public enum Unit
{
    Undefined,
    Count,
    CubicMeterPerHour,
    DecibelA,
    J_kgxK,
    Kelvin,
    Kilogram,
    Kpa,
    Meter,
    MeterPerSecond,
    Millimeter,
    Ohm,
    Pascal,
    SquareMeter,
    WA,
    W_mK,
    decibel,
    degree,
    degree_C,
    degreewidth,
    dm2,
    h,
    m3_s,
    mm2,
    mm_Wg
}
