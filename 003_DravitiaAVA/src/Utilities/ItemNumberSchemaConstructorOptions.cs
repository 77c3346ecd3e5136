/*
 * Holds three settable options with no defaults set here, so both flags start false and the
 * position list starts null until a caller assigns them.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System.Collections.Generic;

namespace Dravitia.AVA.Utilities
{
    public class ItemNumberSchemaConstructorOptions
    {
        public bool SkipNonExistingLevelsInPositionItemNumbers { get; set; }
        public List<Position> PositionsWithIndexTier { get; set; }
        public bool AllowUpperCaseLettering { get; set; }
    }
}
