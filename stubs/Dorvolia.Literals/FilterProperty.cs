// Stand-in for the host program's Dorvolia.Literals.FilterProperty (not served by any registry): the ids of air flow controller properties that a filter change names.
namespace Dorvolia.Literals
{
    public static class FilterProperty
    {
        public const int Width = 1;
        public const int Height = 2;
        public const int Length = 3;
        public const int ShapeKey = 4;
        public const int BaseTypeKeys = 5;
        public const int LipSealKey = 6;
        public const int AcousticInsulationKey = 7;
        public const int ActuatorKey = 8;
        public const int OptionKey = 9;
        public const int SensorKey = 10;
        public const int CommunicationTypeKey = 11;
        public const int CommunicationModuleKey = 12;
        public const int PowerlessKey = 13;
        public const int OperatingModeKey = 14;
        public const int UseVLimitKey = 15;
        public const int UsePLimitKey = 16;
    }
}
