/*
 * Builds a lookup of the positions in a service specification and marks which of them complement
 * others. All work is done in the constructor. The first pass walks every element recursively and
 * indexes positions by Id. It also records each position with a non-empty ComplementedBy as a base
 * position and gathers the ids it lists. The second pass flags each indexed position whose id was
 * gathered and fills its ComplementsPositions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.IO.Dto.Internal
{
    internal class ComplementingPositionData
    {
        public Dictionary<Guid, PositionDto> PositionsById { get; } = new();

        public Dictionary<Guid, PositionDto> BasePositions { get; } = new();

        public HashSet<Guid> ComplementingPositionIds { get; } = new();

        public ComplementingPositionData(ServiceSpecificationDto serviceSpecification)
        {
            Initialize(serviceSpecification);
        }

        private void Initialize(ServiceSpecificationDto serviceSpecification)
        {
            foreach (var position in serviceSpecification.RecursiveElements().OfType<PositionDto>())
            {
                // If two positions share an Id, the first one met is kept and later ones are
                // skipped.
                if (!PositionsById.ContainsKey(position.Id))
                {
                    PositionsById.Add(position.Id, position);
                }
                // A null ComplementedBy gives null > 0, which is false, so that position is not a
                // base.
                if (position.ComplementedBy?.Count > 0 && !BasePositions.ContainsKey(position.Id))
                {
                    BasePositions.Add(position.Id, position);
                    foreach (var positionId in position.ComplementedBy)
                    {
                        if (!ComplementingPositionIds.Contains(positionId))
                        {
                            ComplementingPositionIds.Add(positionId);
                        }
                    }
                }
            }

            foreach (var position in PositionsById)
            {
                if (ComplementingPositionIds.Contains(position.Value.Id))
                {
                    position.Value.IsComplementingPosition = true;
                    // Example: base A is complemented by {B, C} and base D by {B}. Then B gets [A,
                    // D] and C gets [A]. Ids listed in ComplementedBy that match no indexed
                    // position are never flagged.
                    position.Value.ComplementsPositions = BasePositions
                            .Select(bp => bp.Value)
                            .Where(bp => bp.ComplementedBy.Contains(position.Key))
                            .Select(bp => bp.Id)
                            .ToList();
                }
            }
        }
    }
}
