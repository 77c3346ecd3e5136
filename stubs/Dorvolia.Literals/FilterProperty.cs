// Stand-in for the host program's Dorvolia.Literals.FilterProperty (compile-only, not served by any registry): the ids of air flow controller product properties that a filter change names, as the air flow controller filter views read them.
namespace Dorvolia.Literals;

public static class FilterProperty
{
    public const int Width = 101;
    public const int Height = 102;
    public const int Length = 103;
    public const int ShapeKey = 104;
    public const int AcousticInsulationKey = 105;
    public const int LipSealKey = 106;
    public const int ActuatorKey = 107;
    public const int OptionKey = 108;
    public const int SensorKey = 109;
    public const int PowerlessKey = 110;
    public const int OperatingModeKey = 113;
    public const int CommunicationTypeKey = 129;
    public const int BaseTypeKeys = 138;
    public const int UseVLimitKey = 139;
    public const int UsePLimitKey = 140;
    public const int CommunicationModuleKey = 183;
}
