/*
 * Decides whether a service specification's project item number schema must be rebuilt, and
 * rebuilds it from the item numbers actually found in its elements. ShouldRebuildItemNumberSchema
 * returns true for a missing or tierless schema, for an invalid one when elements exist, and for a
 * valid one holding an Undefined tier. RebuildItemNumberSchema measures the longest identifier at
 * each nesting depth and builds one tier per depth. It picks each tier's type from the element
 * kinds found there, then stores the result only if it is correctly defined, unless the caller
 * waives that check.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB
{
    public static class ItemNumberSchemaRebuildExtensions
    {
        public static bool ShouldRebuildItemNumberSchema(this ServiceSpecification serviceSpecification)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }

            // True when the schema or its tier list is null, or the list is empty; the ?? false
            // turns any null in the chain into the undefined case.
            var schemaIsUndefinedOrInvalid = !(serviceSpecification.ProjectItemNumberSchema?.Tiers?.Any() ?? false);
            if (schemaIsUndefinedOrInvalid)
            {
                return true;
            }

            // If there are no elements in the content, the item number schema is just kept
            // as long as it's valid
            var containerHasAnyElements = !(serviceSpecification.Elements?.Any() ?? false);
            // Reached only with a schema that has tiers. The variable is true when Elements is
            // null or empty, and in that case no IsCorrectlyDefined check is made.
            if (containerHasAnyElements)
            {
                return false;
            }

            if (serviceSpecification.ProjectItemNumberSchema.IsCorrectlyDefined())
            {
                // A correctly defined schema is still rebuilt when it has a tier of undefined type.
                return serviceSpecification.ProjectItemNumberSchema.Tiers.Any(t => t.TierType == ItemNumberSchemaTierType.Undefined);
            }
            return true;
        }

        public static void RebuildItemNumberSchema(this ServiceSpecification serviceSpecification)
        {
            // The one-argument form stores the rebuilt schema only when it is correctly defined.
            serviceSpecification.RebuildItemNumberSchema(true);
        }

        public static void RebuildItemNumberSchema(this ServiceSpecification serviceSpecification, bool rebuildOnlyIfCanBeCorrectlyDefined)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }

            // Working on a copy leaves the stored schema untouched until the final assignment; a
            // missing schema starts from a new one.
            var newItemNumberSchema = serviceSpecification.ProjectItemNumberSchema?.Copy();
            if (newItemNumberSchema == null)
            {
                newItemNumberSchema = new ItemNumberSchema();
            }

            // Depth is the identifier count or, without identifiers, the number of non-blank
            // dot-separated parts of the string form: "01.02.0003" gives depth 3. Depth-0 elements
            // are dropped, and the rest are grouped by the zero-based tier index Depth - 1, so
            // that example lands in tier 2.
            var lengthsPerElementType = serviceSpecification
                .RecursiveElements()
                .OfType<INumberedElement>()
                .Select(el => new
                {
                    Type = el.GetType(),
                    Depth = el.ItemNumber?.Identifiers?.Any() ?? false
                        ? el.ItemNumber.Identifiers.Count
                        : string.IsNullOrWhiteSpace(el.ItemNumber?.StringRepresentation)
                            ? 0
                            : el.ItemNumber.StringRepresentation.Split(".".ToCharArray())
                                .Where(s => !string.IsNullOrWhiteSpace(s))
                                .ToList()
                                .Count,
                    Identifiers = (el.ItemNumber?.Identifiers?.Any() ?? false)
                        ? el.ItemNumber.Identifiers
                        : string.IsNullOrWhiteSpace(el.ItemNumber?.StringRepresentation)
                            ? (IList<string>)new List<string>()
                            : el.ItemNumber.StringRepresentation.Split(".".ToCharArray())
                                .Where(s => !string.IsNullOrWhiteSpace(s))
                                .ToList()
                })
                .Where(el => el.Depth > 0)
                .GroupBy(el => el.Depth - 1)
                .ToDictionary(
                depthGroup => depthGroup.Key,
                depthGroup =>
                {
                    // All entries in a group share one depth, and the length of each entry's last
                    // identifier is taken, so the example contributes 4 for "0003". DefaultIfEmpty
                    // yields 0 instead of throwing.
                    var maxLengthItemNumberIdentifier = depthGroup
                        .Where(g => g.Identifiers.Count >= depthGroup.First().Depth)
                        .Select(g => g.Identifiers[depthGroup.First().Depth - 1].Length)
                        .DefaultIfEmpty()
                        .Max();
                    // Types lists the element classes at this depth and later decides the tier's
                    // type.
                    return new
                    {
                        Types = depthGroup.Select(g => g.Type).Distinct().ToList(),
                        MaxLength = maxLengthItemNumberIdentifier
                    };
                });

            // If no lengths per element type are defined, as this is due
            // to a lack of content, we don't apply the rebuilt ItemNumberSchema
            if (!lengthsPerElementType.Any())
            {
                return;
            }

            // The copied tiers are discarded, and tier 0 is always created for the top-level
            // elements.
            newItemNumberSchema.Tiers.Clear();
            newItemNumberSchema.Tiers.Add(new ItemNumberSchemaTier());
            // Tier 0's type looks only at top-level Elements: Lot if any group is a lot, Position
            // if there are positions but no groups, otherwise Group.
            if (serviceSpecification.Elements.OfType<ServiceSpecificationGroup>().Any(group => group.IsLot))
            {
                newItemNumberSchema.Tiers[0].TierType = ItemNumberSchemaTierType.Lot;
            }
            else if (!serviceSpecification.Elements.OfType<ServiceSpecificationGroup>().Any()
                && serviceSpecification.Elements.OfType<Position>().Any())
            {
                newItemNumberSchema.Tiers[0].TierType = ItemNumberSchemaTierType.Position;
            }
            else
            {
                newItemNumberSchema.Tiers[0].TierType = ItemNumberSchemaTierType.Group;
            }
            var positionAdded = false;
            var branchAdded = false;
            foreach (var type in lengthsPerElementType.Keys)
            {
                // Empty tiers are added until index type exists, filling depths that have no
                // elements, at most ten per key.
                const int maxNumberOfAdditionLoops = 10;
                var loopCount = 0;
                while (newItemNumberSchema.Tiers.Count <= type && loopCount < maxNumberOfAdditionLoops)
                {
                    newItemNumberSchema.Tiers.Add(new ItemNumberSchemaTier());
                    loopCount++;
                }
                // The length is only raised, never lowered, to the longest identifier at this
                // depth.
                if (lengthsPerElementType[type].MaxLength > newItemNumberSchema.Tiers[type].Length)
                {
                    newItemNumberSchema.Tiers[type].Length = lengthsPerElementType[type].MaxLength;
                }

                // A deeper tier becomes Group when a group sits at that depth. Otherwise the first
                // such tier visited becomes Position and the second Index, and any later one is
                // left as created.
                if (type > 0)
                {
                    if (lengthsPerElementType[type].Types.Any(e => e == typeof(ServiceSpecificationGroup)))
                    {
                        newItemNumberSchema.Tiers[type].TierType = ItemNumberSchemaTierType.Group;
                    }
                    else if (!positionAdded)
                    {
                        newItemNumberSchema.Tiers[type].TierType = ItemNumberSchemaTierType.Position;
                        positionAdded = true;
                    }
                    else if (!branchAdded)
                    {
                        newItemNumberSchema.Tiers[type].TierType = ItemNumberSchemaTierType.Index;
                        branchAdded = true;
                    }
                }
            }

            // With the check waived, the rebuilt schema is stored even if IsCorrectlyDefined
            // fails.
            if (!rebuildOnlyIfCanBeCorrectlyDefined
                || newItemNumberSchema.IsCorrectlyDefined())
            {
                serviceSpecification.ProjectItemNumberSchema = newItemNumberSchema;
            }
        }
    }
}
