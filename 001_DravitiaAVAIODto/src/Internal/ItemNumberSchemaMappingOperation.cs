using System.Collections.Generic;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.IO.Dto.Internal;

/// <summary>
/// This class is used to perform operations on item number schema changes.
/// </summary>
internal abstract class ItemNumberSchemaMappingOperation
{
}

internal class ItemNumberSchemaRemovedOperation : ItemNumberSchemaMappingOperation
{
    /// <summary>
    /// Keyed by arbitrary object, so any element type can keep its item number schema.
    /// </summary>
    public Dictionary<object, ItemNumberSchemaDto> OriginalItemNumbers { get; set; }
}
