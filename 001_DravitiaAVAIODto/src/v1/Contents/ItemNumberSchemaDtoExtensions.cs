/*
 * Maps item number schemas and their tier lists between the domain ItemNumberSchema and
 * ItemNumberSchemaDto. A private map method copies the flat settings. The internal handler-based
 * overload then registers the new object with the IAvaIoMappingReferenceHandler before walking the
 * tiers, converting each tier with the same handler or reusing one the handler already holds. The
 * public overloads create a fresh handler for each call. The domain-bound direction leaves out
 * TotalLength and SchemaIsCorrectlyDefined, which the DTO marks as ReadOnly.
 */
#nullable enable

using Dravitia.AVA.IO.Configuration;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    public static class ItemNumberSchemaDtoExtensions
    {
        /// <summary>
        /// Copies the scalar and string settings only, and Tiers stays null until ConvertToDto
        /// decides how to fill it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto? MapToDto(this global::Dravitia.AVA.Contents.ItemNumberSchema? source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto
            {
                TotalLength = source.TotalLength,
                Separator = source.Separator,
                Filler = source.Filler,
                Identifier = source.Identifier,
                SkipNonExistingLevelsInPositionItemNumbers = source.SkipNonExistingLevelsInPositionItemNumbers,
                SkippedTiersFiller = source.SkippedTiersFiller,
                SchemaIsCorrectlyDefined = source.SchemaIsCorrectlyDefined,
                AllowUpperCaseLettering = source.AllowUpperCaseLettering,
                DisableLeftPaddingTiersWithFiller = source.DisableLeftPaddingTiersWithFiller,
                DisableItemNumberIdentifierTransformations = source.DisableItemNumberIdentifierTransformations,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = source.DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers,
            };
            return target;
        }

        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto? ConvertToDto(this global::Dravitia.AVA.Contents.ItemNumberSchema? source)
        {
            if (source is null)
            {
                return null;
            }

            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ItemNumberSchema? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = MapToDto(source);
            // Registered before the tiers are walked, so the handler already knows this schema
            // while each tier is converted. Callers such as the item number mapping can also find
            // it by lookup afterwards.
            referenceHandler.AddReference(source, target);
            // A non-null source list always gives a non-null DTO list, so an empty tier list maps
            // to an empty list while a null one stays null.
            if (source.Tiers != null)
            {
                target.Tiers = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaTierDto>();
            }

            // Skips the loop for null or empty lists. For example, three domain tiers give three
            // DTO tiers in the same order.
            if (source.Tiers?.Any() == true)
            {
                foreach (var item in source.Tiers)
                {
                    // A tier already converted under this handler is reused, so one tier object
                    // shared between schemas maps to a single DTO object.
                    if (referenceHandler.TryGetRetReference(item, out global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaTierDto? targetTiersItemRet))
                    {
                        target.Tiers.Add(targetTiersItemRet!);
                    }
                    else
                    {
                        var targetTiersItem = item.ConvertToDto(referenceHandler);
                        target.Tiers.Add(targetTiersItem!);
                    }
                }
            }

            return target;
        }

        /// <summary>
        /// Sets the settings only. TotalLength, SchemaIsCorrectlyDefined and Tiers are not taken
        /// from the DTO, and tiers are added afterwards in ConvertFromDto.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ItemNumberSchema? MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto? source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new global::Dravitia.AVA.Contents.ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = source.SkipNonExistingLevelsInPositionItemNumbers,
                AllowUpperCaseLettering = source.AllowUpperCaseLettering,
                Separator = source.Separator,
                Filler = source.Filler,
                SkippedTiersFiller = source.SkippedTiersFiller,
                Identifier = source.Identifier,
                DisableLeftPaddingTiersWithFiller = source.DisableLeftPaddingTiersWithFiller,
                DisableItemNumberIdentifierTransformations = source.DisableItemNumberIdentifierTransformations,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = source.DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers,
            };
            return target;
        }

        public static global::Dravitia.AVA.Contents.ItemNumberSchema? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto? source)
        {
            if (source is null)
            {
                return null;
            }

            return ConvertFromDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ItemNumberSchema? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = MapFromDto(source);
            // Registered before the tiers, so the handler holds this schema while they are
            // converted.
            referenceHandler.AddReference(source, target);
            // Unlike the DTO-bound direction, no list is created here, and tiers are appended to
            // target.Tiers as the domain object provides it. A null or empty DTO list adds
            // nothing.
            if (source.Tiers?.Any() == true)
            {
                foreach (var item in source.Tiers)
                {
                    // Follows the same reuse rule as the DTO-bound direction: a tier DTO already
                    // seen under this handler yields the same domain tier.
                    if (referenceHandler.TryGetRetReference(item, out global::Dravitia.AVA.Contents.ItemNumberSchemaTier? targetTiersItemRet))
                    {
                        target.Tiers.Add(targetTiersItemRet!);
                    }
                    else
                    {
                        var targetTiersItem = item.ConvertFromDto(referenceHandler);
                        target.Tiers.Add(targetTiersItem!);
                    }
                }
            }

            return target;
        }
    }
}
