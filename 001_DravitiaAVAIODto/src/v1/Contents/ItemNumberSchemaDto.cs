#nullable enable

using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// Defines the look of an item number.
    /// </summary>
    public class ItemNumberSchemaDto
    {
        /// <summary>
        /// The complete length of the item number on print
        /// </summary>
        [ReadOnly(true)]
        public int TotalLength { get; set; }
        /// <summary>
        /// Defines the hierarchy part(s) of the item number
        /// </summary>
        public List<ItemNumberSchemaTierDto>? Tiers { get; set; }
        /// <summary>
        /// Text placed between tiers in the printed number.
        /// </summary>
        public string Separator { get; set; } = null!;
        /// <summary>
        /// Filler character for print of left-padded item number types. I.e. '0' for item numbers padded like this: 001
        /// </summary>
        public string Filler { get; set; } = null!;
        /// <summary>
        /// I.e. for LV 123, this would be LV
        /// </summary>
        public string Identifier { get; set; } = null!;
        /// <summary>
        /// Indicates whether levels in item numbers can be missing, i.e. 1.2.4 is possible. If this is true, the level is simply skipped
        /// </summary>
        public bool SkipNonExistingLevelsInPositionItemNumbers { get; set; }
        /// <summary>
        /// What to use when item numbers are skipped. I.e. if skipped, 1.2.4 could be written as 1-4 with "-" being the filler character for the 3rd item number tier
        /// </summary>
        public string SkippedTiersFiller { get; set; } = null!;
        /// <summary>
        /// Indicates whether the tier schema is correctly defined, and there are no 0 length schema tiers, an invalid item number type or similar mishaps
        /// </summary>
        [ReadOnly(true)]
        public bool SchemaIsCorrectlyDefined { get; set; }
        /// <summary>
        /// When this is false, lower case letters will be capitalized for item numbers
        /// </summary>
        public bool AllowUpperCaseLettering { get; set; }
        /// <summary>
        /// When padding with zeros, the spaces that are part is removed. I.e. ".5.6" would be the output with 3 tiers, instead of "000.5.6"
        /// </summary>
        public bool DisableLeftPaddingTiersWithFiller { get; set; }
        /// <summary>
        /// Setting this to true prevents changes during input of item numbers based on schema. With this set to true, "003" wouldn't automatically be transformed into "003.0.0" if that were the defined schema
        /// </summary>
        public bool DisableItemNumberIdentifierTransformations { get; set; }
        /// <summary>
        /// Like <see cref="DisableItemNumberIdentifierTransformations"/>, but only affects alphanumeric tiers. So "B" or "BA" wouldn't automatically be transformed into "B.0.0"
        /// </summary>
        public bool DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers { get; set; }
    }
}
