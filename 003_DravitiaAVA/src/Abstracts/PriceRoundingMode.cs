/*
 * Ways to round a price; Normal, the zero value, is the default.
 */
namespace Dravitia.AVA.Abstracts
{
    public enum PriceRoundingMode
    {
        Normal,
        Floor,
        Ceiling
    }
}
