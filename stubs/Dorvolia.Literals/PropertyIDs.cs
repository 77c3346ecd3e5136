// Stand-in for the host program's Dorvolia.Literals.PropertyIDs (compile-only, not served by any registry): the ids of air outlet product properties, as the air outlet filter raises and its views read them.
namespace Dorvolia.Literals;

public static class PropertyIDs
{
    public const int AirDirection = 1;
    public const int Frontplate = 2;
    public const int FrontplateShape = 3;
    public const int FrontplateSize = 4;
    public const int FrontplateColoring = 5;
    public const int FrontplateTint = 6;
    public const int HoleSize = 7;
    public const int BladeType = 8;
    public const int NumberOfBlades = 9;
    public const int PlenumBox = 10;
    public const int PlenumBoxColoring = 11;
    public const int PlenumBoxTint = 12;
    public const int AirDeflectorPlate = 13;
    public const int Damper = 14;
    public const int ConnectionSize = 15;
    public const int LipSeal = 16;
}
