/*
 * Import state shared across positions: the last base position's id, and for each repetition
 * position, the GAEB XML id of its base position.
 */
using System;
using System.Collections.Generic;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB
{
    internal class RepetitionPositionHelper
    {
        public Guid? LastEncounteredBasePositionId { get; set; }

        // Base position GAEB Xml Ids to repetition positions
        public Dictionary<Position, string> BasePositionGaebXmlIdsByRepetitionPositions { get; } = new Dictionary<Position, string>();
    }
}
