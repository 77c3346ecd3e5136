#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// Describes a position's or lot's item number
    /// </summary>
    public class ItemNumberDto
    {
        /// <summary>
        /// Copied both ways, so an item number keeps its identity across an export and a re-import.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// String representation of the item number. I.e. "A.B.1.1"
        /// </summary>
        public string? StringRepresentation { get; set; }
        /// <summary>
        /// Indicates whether this item number is compliant with its item number schema
        /// </summary>
        [ReadOnly(true)]
        public bool IsSchemaCompliant { get; set; }
        /// <summary>
        /// Schema for this item number
        /// </summary>
        public ItemNumberSchemaDto ItemNumberSchema { get; set; } = null!;
        /// <summary>
        /// Item number identifiers. I.e. "A" and "B" for "A.B.1.1"
        /// This isn't used anymore for new documents, but kept for legacy
        /// </summary>
        public List<string>? Identifiers { get; set; }
        /// <summary>
        /// Indicates whether identifier belongs to a lot instead of a position (overrides the schema identifier !)
        /// </summary>
        [ReadOnly(true)]
        public bool IsLot { get; set; }
        /// <summary>
        /// Defines at which hierarchy level the item number is
        /// </summary>
        public int HierarchyLevel { get; set; }
        /// <summary>
        /// If this is false, it's a free floating item number that's not tied to a position, but entered manually
        /// </summary>
        [ReadOnly(true)]
        public bool IsAttachedToPosition { get; set; }

        /// <summary>
        /// This is only used during mapping. The ReadOnly attribute on it messes with Entity Framework
        /// </summary>
        internal ItemNumberSchemaDto? ItemNumberSchemaBeforeMapping { get; set; }
    }
}
