/*
 * Marker set on nested groups so that their own schema restore returns early.
 */
namespace Dravitia.AVA.IO.Dto.Internal
{
    internal class SkippedItemNumberSchemaRemoval : ItemNumberSchemaMappingOperation
    {
    }
}
