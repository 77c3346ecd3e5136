// Stand-in for the host program's Dorvolia.Literals.Property (compile-only, not served by any registry): the ids of louvre damper product properties that a filter change names, as the louvre filter views read them.
namespace Dorvolia.Literals;

public static class Property
{
    public const int Width = (int)PropertyId.Width;
    public const int Height = (int)PropertyId.Height;
    public const int Length = (int)PropertyId.Length;
    public const int DamperTypeKey = (int)PropertyId.DamperType;
    public const int LouvreMaterialKey = (int)PropertyId.LouvreMaterial;
    public const int InsectProtectionGridKey = (int)PropertyId.InsectProtection;
    public const int LinkageTypeKey = (int)PropertyId.LinkageType;
    public const int ColoringKey = 136;
    public const int TintKey = 137;
    public const int CountersunkHolesKey = 143;
    public const int CounterFlangesKey = 144;
    public const int WallFrameKey = 145;
    public const int ActuatorKey = 146;
    public const int BladeBearingKey = 147;
    public const int BearingBushingKey = 149;
    public const int AirDirectionKey = 151;
    public const int ActuatorPositionKey = 152;
    public const int AuxiliarySwitchKey = 202;
    public const int PowerlessKey = 203;
}
