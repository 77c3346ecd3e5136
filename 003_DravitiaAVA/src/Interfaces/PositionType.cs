/*
 * Regular is zero, so positions default to Regular until set otherwise.
 */
namespace Dravitia.AVA.Interfaces
{
    public enum PositionType
    {
        Regular,
        Optional,
        Alternative
    }
}
