/*
 * Kind of item number; Numeric, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum ItemNumberType
    {
        Numeric,
        Alphanumeric
    }
}
