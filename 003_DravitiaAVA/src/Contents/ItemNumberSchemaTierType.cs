/*
 * Role of a schema tier; Undefined, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum ItemNumberSchemaTierType
    {
        Undefined,
        Index,
        Position,
        Group,
        Lot
    }
}
