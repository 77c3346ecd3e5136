/*
 * Strips item number schemas from the project information and from nested groups and item numbers
 * below a service specification or group, and puts them back later. The root's own
 * ProjectItemNumberSchema is the condition for stripping and is never cleared. Each removed schema
 * goes into a dictionary keyed by the object it was taken from. That dictionary comes back wrapped
 * in an ItemNumberSchemaRemovedOperation. The restore methods only act once the caller has stored
 * that operation in the root's ItemNumberSchemaMappingOperation. After writing the schemas back
 * they clear that property.
 */
using Dravitia.AVA.IO.Dto.Internal;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.IO.Configuration.v1
{
    internal static class ItemNumberSchemaRemovalExtensions
    {
        /// <summary>
        /// The dictionary can hold four kinds of key: the project information, groups, and the item
        /// numbers of groups and positions.
        /// </summary>
        public static void RestoreOriginalItemNumberSchemasIfRequired(this ServiceSpecificationDto servSpec)
        {
            // A null operation, or the SkippedItemNumberSchemaRemoval marker, makes this a no-op.
            if (servSpec.ItemNumberSchemaMappingOperation is not ItemNumberSchemaRemovedOperation originalItemNumberSchemas)
            {
                return;
            }

            var dict = originalItemNumberSchemas.OriginalItemNumbers;

            // Restore project information
            if (servSpec.ProjectInformation is not null && dict.ContainsKey(servSpec.ProjectInformation))
            {
                servSpec.ProjectInformation.ItemNumberSchema = dict[servSpec.ProjectInformation];
            }

            // Restore all other elements
            servSpec.RecursiveElements().RestoreOriginalItemNumberSchemas(dict);

            // Clearing the operation turns a second call into a no-op.
            servSpec.ItemNumberSchemaMappingOperation = null;
        }

        public static void RestoreOriginalItemNumberSchemasIfRequired(this ServiceSpecificationGroupDto group)
        {
            if (group.ItemNumberSchemaMappingOperation is not ItemNumberSchemaRemovedOperation originalItemNumberSchemas)
            {
                return;
            }

            var dict = originalItemNumberSchemas.OriginalItemNumbers;

            // Restore all elements
            new[] { group }.Concat(group.RecursiveElements()).RestoreOriginalItemNumberSchemas(dict);

            group.ItemNumberSchemaMappingOperation = null;
        }

        /// <summary>
        /// The dictionary lookups rely on the same object instances that were used as keys during
        /// removal. Elements that are neither groups nor positions are skipped.
        /// </summary>
        private static void RestoreOriginalItemNumberSchemas(this IEnumerable<IElementDto> elements, Dictionary<object, ItemNumberSchemaDto> originalItemNumberSchemas)
        {
            foreach (var element in elements)
            {
                if (element is ServiceSpecificationGroupDto group)
                {
                    if (originalItemNumberSchemas.ContainsKey(group))
                    {
                        group.ProjectItemNumberSchema = originalItemNumberSchemas[group];
                    }

                    if (group.ItemNumber is not null && originalItemNumberSchemas.ContainsKey(group.ItemNumber))
                    {
                        group.ItemNumber.ItemNumberSchema = originalItemNumberSchemas[group.ItemNumber];
                    }
                }
                else if (element is PositionDto position)
                {
                    if (position.ItemNumber is not null && originalItemNumberSchemas.ContainsKey(position.ItemNumber))
                    {
                        position.ItemNumber.ItemNumberSchema = originalItemNumberSchemas[position.ItemNumber];
                    }
                }
            }
        }

        /// <summary>
        /// If the service specification has no ProjectItemNumberSchema, nothing is removed and the
        /// operation holds an empty dictionary. The returned operation is not assigned to servSpec,
        /// so the caller must store it before any restore can happen.
        /// </summary>
        public static ItemNumberSchemaMappingOperation RemoveItemNumberSchemasInChildrenAndGetOriginalValues(this ServiceSpecificationDto servSpec)
        {
            var originalItemNumbers = new Dictionary<object, ItemNumberSchemaDto>();
            if (servSpec.ProjectItemNumberSchema is not null)
            {
                // Remove item number schema from project information
                if (servSpec.ProjectInformation?.ItemNumberSchema is not null)
                {
                    // Dictionary.Add throws if an equal key has already been recorded.
                    originalItemNumbers.Add(servSpec.ProjectInformation, servSpec.ProjectInformation.ItemNumberSchema);
                    servSpec.ProjectInformation.ItemNumberSchema = null;
                }

                // Remove item number schema from all child elements
                servSpec.RecursiveElements().RemoveItemNumberSchemasInChildrenAndGetOriginalValues(originalItemNumbers);
            }

            return new ItemNumberSchemaRemovedOperation
            {
                OriginalItemNumbers = originalItemNumbers
            };
        }

        /// <summary>
        /// The group keeps its own ProjectItemNumberSchema, since that value is the condition for
        /// stripping everything below it.
        /// </summary>
        public static ItemNumberSchemaMappingOperation RemoveItemNumberSchemasInChildrenAndGetOriginalValues(this ServiceSpecificationGroupDto group)
        {
            var originalItemNumbers = new Dictionary<object, ItemNumberSchemaDto>();
            if (group.ProjectItemNumberSchema is not null)
            {
                // Remove item number schema from direct item number
                // as it is now part of the parent group
                if (group.ItemNumber?.ItemNumberSchema is not null)
                {
                    // This value is saved in the dictionary before clearing, so restoring can
                    // bring it back.
                    originalItemNumbers.Add(group.ItemNumber, group.ItemNumber.ItemNumberSchema);
                    group.ItemNumber.ItemNumberSchema = null;
                }

                // Remove item number schema from all child elements
                group.RecursiveElements().RemoveItemNumberSchemasInChildrenAndGetOriginalValues(originalItemNumbers);
            }

            return new ItemNumberSchemaRemovedOperation
            {
                OriginalItemNumbers = originalItemNumbers
            };
        }

        /// <summary>
        /// Example: group G has ProjectItemNumberSchema A and an ItemNumber N with schema B, and
        /// position P has an ItemNumber M with schema C. The result is {G: A, N: B, M: C}, and all
        /// three properties are set to null. RecursiveElements yields each element once, even if it
        /// is linked from two parents.
        /// </summary>
        private static void RemoveItemNumberSchemasInChildrenAndGetOriginalValues(this IEnumerable<IElementDto> elements, Dictionary<object, ItemNumberSchemaDto> originalItemNumbers)
        {
            foreach (var element in elements)
            {
                if (element is ServiceSpecificationGroupDto group)
                {
                    // Every nested group gets this marker, including groups with no schema at all.
                    // Calling RestoreOriginalItemNumberSchemasIfRequired on such a group therefore
                    // returns early, and only the root's restore puts its values back.
                    group.ItemNumberSchemaMappingOperation = new SkippedItemNumberSchemaRemoval();

                    if (group.ProjectItemNumberSchema is not null)
                    {
                        originalItemNumbers.Add(group, group.ProjectItemNumberSchema);
                        group.ProjectItemNumberSchema = null;
                    }

                    if (group.ItemNumber?.ItemNumberSchema is not null)
                    {
                        originalItemNumbers.Add(group.ItemNumber, group.ItemNumber.ItemNumberSchema);
                        group.ItemNumber.ItemNumberSchema = null;
                    }
                }
                else if (element is PositionDto position)
                {
                    if (position.ItemNumber?.ItemNumberSchema is not null)
                    {
                        originalItemNumbers.Add(position.ItemNumber, position.ItemNumber.ItemNumberSchema);
                        // An existing ItemNumberSchemaBeforeMapping is kept. If removal runs again
                        // after a restore, this still holds the first schema seen. The restore
                        // methods never reset this property.
                        position.ItemNumber.ItemNumberSchemaBeforeMapping = position.ItemNumber.ItemNumberSchemaBeforeMapping ?? position.ItemNumber.ItemNumberSchema;
                        position.ItemNumber.ItemNumberSchema = null;
                    }
                }
            }
        }
    }
}
