/*
 * Kinds of price component; Unknown, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum PriceComponentType
    {
        Unknown,
        Wages,
        Materials,
        Plant,
        Miscellaneous
    }
}
