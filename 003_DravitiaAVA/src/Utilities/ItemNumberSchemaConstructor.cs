using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Utilities
{
    /*
     * This utility constructs an item number schema based on an existing service spec or project.
     * It requires a strict service specification hierarchy structure, mainly:
     * Request
     * > Service Specification
     * >> Service Specification Group
     * >>> Service Specification Position
     */
    public static class ItemNumberSchemaConstructor
    {
        public static void ConstructItemNumberSchemaIfNonePresent(Project project)
        {
            // Defaults to a layout without skippable tiers and without index positions.
            ConstructItemNumberSchemaIfNonePresent(project, false);
        }

        /// <summary>
        /// Only the skip flag and the index positions are passed on here, so
        /// AllowUpperCaseLettering keeps the default of the options type.
        /// </summary>
        public static void ConstructItemNumberSchemaIfNonePresent(Project project, bool skipNonExistingLevelsInPositionItemNumbers, List<Position> positionsWithIndexTier = null)
        {
            ConstructItemNumberSchemaIfNonePresent(project, new ItemNumberSchemaConstructorOptions
            {
                SkipNonExistingLevelsInPositionItemNumbers = skipNonExistingLevelsInPositionItemNumbers,
                PositionsWithIndexTier = positionsWithIndexTier
            });
        }

        public static void ConstructItemNumberSchemaIfNonePresent(Project project, ItemNumberSchemaConstructorOptions options)
        {
            // An existing schema is never replaced. The method only fills in a missing one, so
            // calling it again after a schema has been set does nothing.
            if (project.ProjectInformation.ItemNumberSchema != null)
            {
                return;
            }

            // Single() throws unless the project holds exactly one service specification. A
            // project with zero or several service specifications therefore fails here, before any
            // schema is built.
            var projectItemNumberSchema = options.SkipNonExistingLevelsInPositionItemNumbers
                ? GetSchemaForProjectWithSkippableTiers(project.ServiceSpecifications.Single(), options.PositionsWithIndexTier)
                : GetSchemaForNonProjectWithoutSkippableTiers(project.ServiceSpecifications.Single(), options.PositionsWithIndexTier);

            if (projectItemNumberSchema != null)
            {
                // The upper-case setting can only be applied when a schema was actually derived,
                // because the builders return null when no non-blank item numbers exist.
                projectItemNumberSchema.AllowUpperCaseLettering = options.AllowUpperCaseLettering;
            }

            // This can store null when the specification has no non-blank item numbers, which
            // leaves the project still without a schema.
            project.ProjectInformation.ItemNumberSchema = projectItemNumberSchema;
        }

        public static void ConstructItemNumberSchemaIfNonePresent(ServiceSpecification serviceSpecification, bool skipNonExistingLevelsInPositionItemNumbers, List<Position> positionsWithIndexTier = null)
        {
            ConstructItemNumberSchemaIfNonePresent(serviceSpecification, new ItemNumberSchemaConstructorOptions
            {
                SkipNonExistingLevelsInPositionItemNumbers = skipNonExistingLevelsInPositionItemNumbers,
                PositionsWithIndexTier = positionsWithIndexTier
            });
        }

        public static void ConstructItemNumberSchemaIfNonePresent(ServiceSpecification serviceSpecification, ItemNumberSchemaConstructorOptions options)
        {
            // Same rule as the project overload: an already present schema is left untouched.
            if (serviceSpecification.ProjectItemNumberSchema != null)
            {
                return;
            }

            var projectItemNumberSchema = options.SkipNonExistingLevelsInPositionItemNumbers
                ? GetSchemaForProjectWithSkippableTiers(serviceSpecification, options.PositionsWithIndexTier)
                : GetSchemaForNonProjectWithoutSkippableTiers(serviceSpecification, options.PositionsWithIndexTier);

            if (projectItemNumberSchema != null)
            {
                projectItemNumberSchema.AllowUpperCaseLettering = options.AllowUpperCaseLettering;
            }

            serviceSpecification.ProjectItemNumberSchema = projectItemNumberSchema;
        }

        private static ItemNumberSchema GetSchemaForNonProjectWithoutSkippableTiers(ServiceSpecification servSpec, List<Position> positionsWithIndexTier)
        {
            var itemNumberInformationDict = GetItemNumberInformationDictionary(servSpec);
            // A null or empty dictionary means no group or position carries a non-blank item
            // number, so there is nothing to derive a layout from.
            if (itemNumberInformationDict == null || itemNumberInformationDict.Count == 0)
            {
                return null;
            }
            var projectItemNumberSchema = new ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = false
            };
            // Keys are zero-based segment indexes. Ordering them keeps the tiers in left-to-right
            // item number order, whatever order the dictionary enumerates in.
            foreach (var levelKey in itemNumberInformationDict.Keys.OrderBy(k => k))
            {
                // Only levels with a non-zero length produce a tier.
                if (itemNumberInformationDict[levelKey].Length > 0)
                {
                    projectItemNumberSchema.Tiers.Add(new ItemNumberSchemaTier(itemNumberInformationDict[levelKey].Length, ItemNumberType.Alphanumeric, itemNumberInformationDict[levelKey].TierType));
                }
            }
            // Every tier except the last becomes a Group tier, so only the deepest tier keeps the
            // type detected for it.
            if (projectItemNumberSchema.Tiers.Count > 1)
            {
                for (var i = 0; i < (projectItemNumberSchema.Tiers.Count - 1); i++)
                {
                    projectItemNumberSchema.Tiers[i].TierType = ItemNumberSchemaTierType.Group;
                }
            }

            // If there are positions with an index tier, we need to find the last tier and set it to ItemNumberSchemaTierType.Index
            if (positionsWithIndexTier != null && positionsWithIndexTier.Any())
            {
                // Walks from the deepest tier upwards: the last tier becomes Index, the one above
                // it becomes Position, and the loop stops there. With a single tier, that tier
                // becomes Index and no Position tier exists.
                bool firstPositionTierFound = false;
                for (int i = projectItemNumberSchema.Tiers.Count - 1; i >= 0; i--)
                {
                    // The tier before the last one becomes the ItemNumberSchemaTierType.Position
                    if (firstPositionTierFound)
                    {
                        projectItemNumberSchema.Tiers[i].TierType = ItemNumberSchemaTierType.Position;
                        break;
                    }

                    projectItemNumberSchema.Tiers[i].TierType = ItemNumberSchemaTierType.Index;
                    firstPositionTierFound = true;
                }
            }

            return projectItemNumberSchema;
        }

        private static ItemNumberSchema GetSchemaForProjectWithSkippableTiers(ServiceSpecification servSpec, List<Position> positionsWithIndexTier)
        {
            // Only null selects the detection without explicit index positions. An empty but
            // non-null list still takes the list-based path, which then adds no index tier.
            if (positionsWithIndexTier != null)
            {
                return GetSchemaForProjectWithSkippableTiers_WithListOfIndexPositions(servSpec, positionsWithIndexTier);
            }
            return GetSchemaForProjectWithSkippableTiers_WithoutListOfIndexPositions(servSpec);
        }

        private static ItemNumberSchema GetSchemaForProjectWithSkippableTiers_WithListOfIndexPositions(ServiceSpecification servSpec, List<Position> positionsWithIndexTier)
        {
            // Find all the group levels
            var groupLevels = servSpec
                .RecursiveElements()
                .OfType<ServiceSpecificationGroup>()
                .Where(group => !string.IsNullOrWhiteSpace(group.ItemNumber.StringRepresentation))
                .Select(group => group.ItemNumber.StringRepresentation.Split('.').Where(s => !string.IsNullOrWhiteSpace(s)))
                .Select((splitted) => splitted.Select((segment, index) => new
                {
                    segment = segment,
                    index = index
                }))
                .SelectMany(s => s)
                .GroupBy(s => s.index, s => s.segment,
                         (i, s) => new
                         {
                             Level = i,
                             MaxLength = s.Max(ss => ss.Length)
                         })
                .ToList();

            // Find the max index tier length
            var maxIndexTierLength = positionsWithIndexTier
                .Where(p => !string.IsNullOrWhiteSpace(p.ItemNumber.StringRepresentation) && p.ItemNumber.StringRepresentation.Split('.').Where(s => !string.IsNullOrWhiteSpace(s)).Count() > 0)
                .Select(p => p.ItemNumber.StringRepresentation.Split('.').Where(s => !string.IsNullOrWhiteSpace(s)).Last().Length)
                .DefaultIfEmpty(0)
                .Max();

            // Find the max position tier length
            var maxPositionTierLength = servSpec
                .RecursiveElements()
                .OfType<Position>()
                .Where(p => !string.IsNullOrWhiteSpace(p.ItemNumber.StringRepresentation) && p.ItemNumber.StringRepresentation.Split('.').Where(s => !string.IsNullOrWhiteSpace(s)).Count() > 0)
                .Select(p =>
                {
                    // Empty segments from doubled or trailing dots are dropped before counting, so
                    // "1..2." yields the two segments "1" and "2".
                    var itemNumberSplitted = p.ItemNumber.StringRepresentation.Split('.').Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
                    // For positions that carry an index, the index is the last segment, so the
                    // position tier is the second-to-last one. For example, "01.002.a" contributes
                    // 3.
                    if (positionsWithIndexTier.Contains(p))
                    {
                        // A position with an index but only one segment has no position segment,
                        // so it adds 0 here.
                        if (itemNumberSplitted.Count < 2)
                            return 0;
                        return itemNumberSplitted[itemNumberSplitted.Count - 2].Length;
                    }
                    else
                    {
                        return itemNumberSplitted.Last().Length;
                    }

                })
                .DefaultIfEmpty(0)
                .Max();

            // Create the Item Number Schema
            var schema = new ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = true
            };
            // Group tiers come first, in segment order, each sized to the longest segment any
            // group has at that level. For example, groups "1.02" and "12.3" give two group tiers
            // of length 2.
            foreach (var groupLevel in groupLevels.OrderBy(g => g.Level))
            {
                if (groupLevel.MaxLength > 0)
                {
                    schema.Tiers.Add(new ItemNumberSchemaTier(groupLevel.MaxLength, ItemNumberType.Alphanumeric, ItemNumberSchemaTierType.Group));
                }
            }

            // If the max position tier length is larger than zero, we have to add the position tier
            if (maxPositionTierLength > 0)
            {
                // The position tier is sized to the longest position segment across all positions.
                // A length of 0 means no position tier is added.
                schema.Tiers.Add(new ItemNumberSchemaTier(maxPositionTierLength, ItemNumberType.Alphanumeric, ItemNumberSchemaTierType.Position));
            }

            // Add the index tier if there is any
            if (maxIndexTierLength > 0)
            {
                // maxIndexTierLength is 0 when no index position has a non-blank number, and then
                // no index tier is added.
                schema.Tiers.Add(new ItemNumberSchemaTier(maxIndexTierLength, ItemNumberType.Alphanumeric, ItemNumberSchemaTierType.Index));
            }

            return schema;
        }

        private static ItemNumberSchema GetSchemaForProjectWithSkippableTiers_WithoutListOfIndexPositions(ServiceSpecification servSpec)
        {
            var itemNumberInformationDict = GetItemNumberInformationDictionary(servSpec);
            if (itemNumberInformationDict == null || itemNumberInformationDict.Count == 0)
            {
                return null;
            }
            var projectItemNumberSchema = new ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = true
            };
            var levelsWithPositions = new List<DetectedTierType>();
            var allGroupsWithoutPositions = false;
            foreach (var level in itemNumberInformationDict.OrderBy(l => l.Key).Select(l => l.Value))
            {
                if (level.TierType == ItemNumberSchemaTierType.Group || level.TierType == ItemNumberSchemaTierType.Index)
                {
                    // GroupMaxLength is 0 when no group has a segment at this level. In that case
                    // the overall length for the level is used, so the tier never gets length 0.
                    var groupTierLength = level.GroupMaxLength;
                    if (groupTierLength == 0)
                    {
                        groupTierLength = level.Length;
                    }
                    var tierType = ItemNumberSchemaTierType.Group;
                    // A level where nothing ends, with no skipped position segments, is treated as
                    // the position tier. The flag set here makes the later tier a Group instead of
                    // a Position.
                    if (!level.HasGroups && !level.HasPositions && !level.AllPositionsHaveSkippedTiers)
                    {
                        tierType = ItemNumberSchemaTierType.Position;
                        allGroupsWithoutPositions = true;
                    }
                    projectItemNumberSchema.Tiers.Add(new ItemNumberSchemaTier(groupTierLength, ItemNumberType.Alphanumeric, tierType));
                    if (level.HasPositions)
                    {
                        // If a level has groups and positions mixed, I flag it up and add the positions level later
                        levelsWithPositions.Add(level);
                    }
                }
                else if (level.TierType == ItemNumberSchemaTierType.Position)
                {
                    if (level.HasGroups)
                    {
                        // If there's only one of the positions that has skippable tiers, we add the groups we find before and stop adding more groups
                        // e.g. when there's
                        // 1
                        // 1.1.1
                        // and
                        // 1.1.1
                        // the second one shouldn't skip the second tier where the "1" is
                        projectItemNumberSchema.Tiers.Add(new ItemNumberSchemaTier(level.GroupMaxLength, ItemNumberType.Alphanumeric, ItemNumberSchemaTierType.Group));
                        // A level mixing positions and groups gets a group tier now, and its
                        // positions are handled after the loop.
                        levelsWithPositions.Add(level);
                    }
                    else
                    {
                        // If a level has only positions and no further groups, I add it later in another loop (for performance)
                        levelsWithPositions.Add(level);
                    }
                }
            }
            // levelsWithPositions holds levels in ascending order, so First is the shallowest
            // level where positions end and Last is the deepest.
            if (levelsWithPositions.Any())
            {
                // We only have to check the first position
                var firstLevel = levelsWithPositions.First();
                var tierType = allGroupsWithoutPositions ? ItemNumberSchemaTierType.Group : ItemNumberSchemaTierType.Position;
                // The tier is sized only by the first level's longest position segment.
                projectItemNumberSchema.Tiers.Add(new ItemNumberSchemaTier(firstLevel.PositionMaxLength, ItemNumberType.Alphanumeric, tierType));
                var lastLevel = levelsWithPositions.Last();
                if (lastLevel != firstLevel
                    // This is one case where we have to use the first tier type, i.e. when when we encounter e.g.
                    // 1.1 -> 1.1.1 -> 1
                    // The schema should be:
                    // Group (1) -> Position (1) -> Index (1)
                    && !allGroupsWithoutPositions
                    && firstLevel.HasMultiplePositionsWithSameParentAndDifferentLengthsOnAnyTier)
                {
                    // The extra Index tier is sized by the deepest level's position segments.
                    projectItemNumberSchema.Tiers.Add(new ItemNumberSchemaTier(lastLevel.PositionMaxLength, ItemNumberType.Alphanumeric, ItemNumberSchemaTierType.Index));
                }
            }
            return projectItemNumberSchema;
        }

        /// <summary>
        /// Builds one entry per segment index from 0 to the greatest depth minus 1. Every entry is
        /// present, even for levels where no element ends.
        /// </summary>
        private static Dictionary<int, DetectedTierType> GetItemNumberInformationDictionary(ServiceSpecification servSpec)
        {
            // Prepare a list of all positions and groups and their item numbers by level
            var allPositionsAndGroups = servSpec
                .RecursiveElements()
                .OfType<INumberedElement>()
                .Where(e => !string.IsNullOrWhiteSpace(e.ItemNumber.StringRepresentation))
                .Select(e => new
                {
                    Identifiers = e.ItemNumber.StringRepresentation.Split('.').Where(identifier => !string.IsNullOrWhiteSpace(identifier)).ToList(),
                    Element = e
                })
                .ToList();
            // Null tells callers that no element has a non-blank item number.
            if (!allPositionsAndGroups.Any())
            {
                return null;
            }
            var positions = allPositionsAndGroups.Where(i => i.Element is Position).ToList();
            var groups = allPositionsAndGroups.Where(i => i.Element is ServiceSpecificationGroup).ToList();

            /* The comparison of tier lengths relies on the fact that recursive elements is a IEnumerable. This means that
             * we'll get now groups and positions in their hierarchical order, so we can make assumptions as to which
             * tier has the greatest lengths.
             * For example, if we find a group with 2.14 and 2.28, we can safely assume that we can safely *skip* the first
             * tier, as a position *must* be within a group. This then means that each Position within these groups must
             * have the 2 in the beginning of the itme number
             */
            // Find out for lengths of all levels
            var hasMultiplePositionsWithSameParentAndDifferentLengthsOnAnyTier = false;
            if (positions.Any())
            {
                // A parent is the group whose direct Elements contain the position, so positions
                // outside any group are not counted. The flag is true when one group's direct
                // positions have different segment counts, for example "1.1" and "1.1.1". The same
                // value is stored on every level.
                hasMultiplePositionsWithSameParentAndDifferentLengthsOnAnyTier = positions
                    .Select(p => new
                    {
                        Position = p,
                        Parent = groups.FirstOrDefault(g => (g.Element as ServiceSpecificationGroup).Elements.Contains(p.Element as Position))
                    })
                    .Where(p => p.Parent != null)
                    .GroupBy(p => p.Parent)
                    .ToDictionary(p => p.Key, p => p.Select(pp => pp.Position).ToList())
                    .Any(p => p.Value.Select(pp => pp.Identifiers.Count).Distinct().Count() > 1);
            }

            // Safe because allPositionsAndGroups is known to be non-empty at this point.
            var maxLevelDepth = allPositionsAndGroups.Max(e => e.Identifiers.Count);

            // Group levels
            var levelDict = new Dictionary<int, DetectedTierType>();
            for (var i = 0; i < maxLevelDepth; i++)
            {
                // These are the elements whose number ends exactly at this level. For example,
                // "1.2" ends at level 1.
                var positionsAndGroups = allPositionsAndGroups.Where(e => e.Identifiers.Count == (i + 1)).Select(e => e.Element).ToList();
                // A level becomes Index when no element ends there, or when only groups or note
                // texts end there. Otherwise it is Position.
                var hasAnyOnlyUnderscores = positionsAndGroups.Count == 0
                    || positionsAndGroups.All(e => e is ServiceSpecificationGroup || e is NoteText);


                var tierMaxLength = GetMaxLengthForTier(allPositionsAndGroups.Select(e => e.Identifiers).ToList(), i);
                // The length is forced to at least 1, so each level always reports a usable tier
                // length.
                if (tierMaxLength == 0)
                {
                    tierMaxLength = 1;
                }

                // Position and group lengths are kept apart so that callers can size group tiers
                // and position tiers separately. Each of them is 0 when no element of that kind
                // reaches the level.
                var tierMaximumPositionLength = GetMaxLengthForTier(allPositionsAndGroups.Where(x => x.Element is Position).Select(e => e.Identifiers).ToList(), i);
                var tierMaximumGroupLength = GetMaxLengthForTier(allPositionsAndGroups.Where(bi => bi.Element is ServiceSpecificationGroup).Select(by => by.Identifiers).ToList(), i);

                // If all positions reaching this tier have only underscores on it, the tier counts as skipped
                var hasAnyEmptyGroups = positions.Any() && positions.Where(p => p.Identifiers.Count > i).All(p => string.IsNullOrWhiteSpace((p.Identifiers[i].Replace("_", string.Empty))));

                levelDict.Add(i, new DetectedTierType
                {
                    Length = tierMaxLength,
                    PositionMaxLength = tierMaximumPositionLength,
                    GroupMaxLength = tierMaximumGroupLength,
                    TierType = hasAnyOnlyUnderscores ? ItemNumberSchemaTierType.Index : ItemNumberSchemaTierType.Position,
                    HasGroups = positionsAndGroups.OfType<ServiceSpecificationGroup>().Any(),
                    HasPositions = positionsAndGroups.OfType<Position>().Any(),
                    AllPositionsHaveSkippedTiers = hasAnyEmptyGroups,
                    HasMultiplePositionsWithSameParentAndDifferentLengthsOnAnyTier = hasMultiplePositionsWithSameParentAndDifferentLengthsOnAnyTier
                });
            }
            return levelDict;
        }

        /// <summary>
        /// Counts only numbers that reach the level with a non-blank segment there. It returns 0
        /// when none do, instead of throwing.
        /// </summary>
        private static int GetMaxLengthForTier(List<List<string>> itemNumbers, int level)
        {
            return itemNumbers.Where(identifiers => identifiers.Count > level && !string.IsNullOrWhiteSpace(identifiers[level])).Select(identifiers => identifiers[level].Length).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// Per-level summary of what the existing item numbers show at one segment index. It is
        /// used to decide tier types and lengths.
        /// </summary>
        private class DetectedTierType
        {
            public int Length { get; set; }
            public ItemNumberSchemaTierType TierType { get; set; }
            public bool HasGroups { get; set; }
            public bool HasPositions { get; set; }
            public bool AllPositionsHaveSkippedTiers { get; set; }
            public int PositionMaxLength { get; set; }
            public int GroupMaxLength { get; set; }

            /*
             * These are the cases where positions in the group tier have different lengths (e.g 1, 1.2)
             * -> We mark the group tier type as a group tier and we add a position tier below
             * -> This is the only case that requires an extra Index tier
             */
            public bool HasMultiplePositionsWithSameParentAndDifferentLengthsOnAnyTier { get; set; }
        }
    }
}
