// Stand-in for the host program's Dorvolia.Literals.Property (not served by any registry): the ids of louvre damper properties that a filter change names.
namespace Dorvolia.Literals
{
    public static class Property
    {
        public const int Width = 1;
        public const int Height = 2;
        public const int Length = 3;
        public const int ActuatorKey = 4;
        public const int AirDirectionKey = 5;
        public const int LouvreMaterialKey = 6;
        public const int InsectProtectionGridKey = 7;
        public const int LinkageTypeKey = 8;
        public const int BladeBearingKey = 9;
        public const int BearingBushingKey = 10;
        public const int ActuatorPositionKey = 11;
        public const int DamperTypeKey = 12;
        public const int WallFrameKey = 13;
        public const int CounterFlangesKey = 14;
        public const int CountersunkHolesKey = 15;
        public const int ColoringKey = 16;
        public const int TintKey = 17;
        public const int AuxiliarySwitchKey = 18;
        public const int PowerlessKey = 19;
    }
}
