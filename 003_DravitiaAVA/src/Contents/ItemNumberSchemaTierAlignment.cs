/*
 * Alignment of a schema tier; Undefined, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum ItemNumberSchemaTierAlignment
    {
        Undefined,
        Left,
        Right
    }
}
