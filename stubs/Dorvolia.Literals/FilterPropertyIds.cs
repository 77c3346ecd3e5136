// Stand-in for the host program's Dorvolia.Literals.FilterPropertyIds (not served by any registry): the ids of air outlet properties that a filter change names.
namespace Dorvolia.Literals
{
    public enum FilterPropertyIds
    {
        AirDirection = 1,
        Frontplate = 2,
        HoleSizeList = 3,
        BladeType = 4,
        NumberOfBlades = 5,
        PlenumBoxKeyList = 6,
        AirDeflectorPlate = 7,
        Damper = 8,
        ConnectionSize = 9,
        FrontplateSize = 10,
        LipSeal = 11,
        PlenumBoxColoringKey = 12,
        PlenumBoxTintKeyId = 13,
        FrontplateColoringKey = 14,
        FrontplateTintKeyId = 15
    }
}
