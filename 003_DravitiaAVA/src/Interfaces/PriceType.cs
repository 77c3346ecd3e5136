/*
 * WithTotal is zero and so the default for an unset price type.
 */
namespace Dravitia.AVA.Interfaces
{
    public enum PriceType
    {
        WithTotal,
        WithoutTotal
    }
}
