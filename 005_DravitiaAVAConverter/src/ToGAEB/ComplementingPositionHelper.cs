/*
 * Decides whether a position's complemented positions form the run of positions directly ahead of
 * it in its parent container. Both public checks share one routine: it gathers the preceding
 * positions, marks those that complement one of them, takes the run after the last marked one, and
 * tests the complemented positions against that run.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB
{
    internal static class ComplementingPositionHelper
    {
        /// <summary>
        /// Passes only if the run ahead holds exactly as many positions as complementedPositions
        /// and contains all of them.
        /// </summary>
        public static bool CanExportAsAllPreviousPositions(Position position, List<Position> complementedPositions, ElementCacheHelper elementCacheHelper)
        {
            return InternalPositionCheck(position, complementedPositions, elementCacheHelper, requireOnlyMarkedPositions: false);
        }

        /// <summary>
        /// Looser check: the run ahead may also hold positions not listed in complementedPositions.
        /// </summary>
        public static bool CanExportAsAllPreviousMarkedPositions(Position position, List<Position> complementedPositions, ElementCacheHelper elementCacheHelper)
        {
            return InternalPositionCheck(position, complementedPositions, elementCacheHelper, requireOnlyMarkedPositions: true);
        }

        private static bool InternalPositionCheck(Position position, List<Position> complementedPositions, ElementCacheHelper elementCacheHelper, bool requireOnlyMarkedPositions = true)
        {
            var positionsBefore = GetPositionsBefore(position, elementCacheHelper);
            // Without a parent container there is nothing to compare against, so the check fails.
            if (positionsBefore == null)
            {
                return false;
            }
            // Check if compelementing positions are in positions before
            if (!CheckIfAllComplementingPositionsAreBefore(complementedPositions, positionsBefore))
            {
                return false;
            }
            // Collects each preceding position whose Id appears in some preceding position's
            // ComplementedBy, meaning it complements something ahead of the target.
            var complementingPositions = new HashSet<Position>();
            foreach (var positionBefore in positionsBefore)
            {
                if (positionsBefore.Any(p => p.ComplementedBy.Contains(positionBefore.Id)))
                {
                    complementingPositions.Add(positionBefore);
                }
            }
            // Walking backwards, skips trailing complementing positions, then keeps positions
            // until the next complementing one. Example: before is A, B, C, D and C complements A,
            // so the set is {C} and the run is [D].
            var consecutiveComplementingPositionsBefore = positionsBefore
                .AsEnumerable()
                .Reverse()
                .SkipWhile(p => complementingPositions.Contains(p))
                .TakeWhile(p => !complementingPositions.Contains(p))
                .Reverse()
                .ToList();
            // Equal counts plus the containment test below make the run match the complemented
            // positions, assuming no repeated Ids.
            if (!requireOnlyMarkedPositions && consecutiveComplementingPositionsBefore.Count != complementedPositions.Count)
            {
                return false;
            }

            return CheckIfAllComplementingPositionsAreBefore(complementedPositions, consecutiveComplementingPositionsBefore);
        }

        private static bool CheckIfAllComplementingPositionsAreBefore(List<Position> complementedPositions, List<Position> positionsBefore)
        {
            // Matches by Id; an empty complementedPositions always passes.
            return complementedPositions.All(cp => positionsBefore.Any(pb => pb.Id == cp.Id));
        }

        private static List<Position> GetPositionsBefore(Position position, ElementCacheHelper elementCacheHelper)
        {
            var parent = elementCacheHelper.GetParentContainerForPosition(position.Id);
            if (parent == null)
            {
                return null;
            }
            // Keeps only positions found ahead of position in the container; if position is not
            // found, every position in the container is kept.
            var positionsBefore = parent.Elements
                .TakeWhile(e => e != position)
                .OfType<Position>()
                .ToList();
            return positionsBefore;
        }
    }
}
