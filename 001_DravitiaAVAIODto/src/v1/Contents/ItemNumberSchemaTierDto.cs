#nullable enable

using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// Defines a part of the hierarchy i.e. "01"
    /// </summary>
    public class ItemNumberSchemaTierDto
    {
        /// <summary>
        /// How many characters the item number hierarchy is
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// The item number type used for this tier's characters.
        /// </summary>
        public ItemNumberTypeDto Type { get; set; }
        /// <summary>
        /// The role of this tier within the schema.
        /// </summary>
        public ItemNumberSchemaTierTypeDto TierType { get; set; }
        /// <summary>
        /// Indicates whether this tier defines a lot instead of a position. Replaces the schema's Identifier that it used to have before!
        /// </summary>
        [ReadOnly(true)]
        public bool IsLot { get; set; }
        /// <summary>
        /// What ratio this tier should increment by, I.e. 5 would generate: 1, 6, 11, ...
        /// </summary>
        public int Increment { get; set; }
        /// <summary>
        /// Name of the tier defined by the user
        /// </summary>
        public string TierName { get; set; } = null!;
        /// <summary>
        /// Defaults to Undefined, but it is nullable, so a deserializer may still set it to null.
        /// </summary>
        public ItemNumberSchemaTierAlignmentDto? Alignment { get; set; } = ItemNumberSchemaTierAlignmentDto.Undefined;
    }
}
