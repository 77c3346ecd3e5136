/*
 * Maps item numbers, together with their attached schema, between the domain ItemNumber and
 * ItemNumberDto. Both directions run through an internal overload that takes an
 * IAvaIoMappingReferenceHandler. A private map method copies the plain fields, and then the schema
 * is either taken from the handler, when it already holds a result for that schema, or converted
 * with the same handler. Item numbers that share a source schema and are converted under one
 * handler therefore end up pointing at one schema instance. The domain-bound direction copies
 * fewer fields than the DTO-bound one.
 */
#nullable enable

using Dravitia.AVA.IO.Configuration;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    public static class ItemNumberDtoExtensions
    {
        /// <summary>
        /// Fills every scalar field and copies Identifiers into a new list, keeping null as null.
        /// ItemNumberSchema is left unset here and is assigned afterwards by ConvertToDto.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto? MapToDto(this global::Dravitia.AVA.Contents.ItemNumber? source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto
            {
                Id = source.Id,
                StringRepresentation = source.StringRepresentation,
                IsSchemaCompliant = source.IsSchemaCompliant,
                Identifiers = source.Identifiers != null ? MapToListOfString(source.Identifiers) : null,
                IsLot = source.IsLot,
                HierarchyLevel = source.HierarchyLevel,
                IsAttachedToPosition = source.IsAttachedToPosition,
            };
            return target;
        }

        /// <summary>
        /// Starts a new handler, so schema reuse spans only this one call.
        /// </summary>
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto? ConvertToDto(this global::Dravitia.AVA.Contents.ItemNumber? source)
        {
            if (source is null)
            {
                return null;
            }

            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ItemNumber? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = MapToDto(source);
            // Looks the schema up first, so that several item numbers sharing one domain schema
            // get the same DTO schema instance instead of duplicates.
            if (referenceHandler.TryGetRetReference(source.ItemNumberSchema, out global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto? targetItemNumberSchemaRet))
            {
                target.ItemNumberSchema = targetItemNumberSchemaRet!;
            }
            else
            {
                // The schema has not been mapped yet, so it is converted with the same handler,
                // which registers it for later lookups.
                target.ItemNumberSchema = source.ItemNumberSchema.ConvertToDto(referenceHandler)!;
            }

            return target;
        }

        /// <summary>
        /// Only HierarchyLevel, StringRepresentation and Id are carried back. IsSchemaCompliant,
        /// IsLot, IsAttachedToPosition and Identifiers are not set from the DTO.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ItemNumber? MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto? source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new global::Dravitia.AVA.Contents.ItemNumber
            {
                HierarchyLevel = source.HierarchyLevel,
            };
            // The null branch keeps null and only silences the nullability check on the
            // assignment.
            target.StringRepresentation = source.StringRepresentation == null ? null! : source.StringRepresentation;
            target.Id = source.Id;
            return target;
        }

        public static global::Dravitia.AVA.Contents.ItemNumber? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto? source)
        {
            if (source is null)
            {
                return null;
            }

            return ConvertFromDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ItemNumber? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }
            // Storing a reference to the Schema before mapping it so that it can be restored later. Not great but no other option
            if (source.ItemNumberSchema != null)
            {
                source.ItemNumberSchemaBeforeMapping = source.ItemNumberSchema;
            }

            var target = MapFromDto(source);
            // Registered before the schema is converted, so the handler already knows this pair
            // while the schema is being handled.
            referenceHandler.AddReference(source, target);
            // Uses the same lookup as the DTO-bound direction: a schema DTO already converted
            // under this handler yields the same domain schema object.
            if (referenceHandler.TryGetRetReference(source.ItemNumberSchema, out global::Dravitia.AVA.Contents.ItemNumberSchema? targetItemNumberSchemaRet))
            {
                target.ItemNumberSchema = targetItemNumberSchemaRet!;
            }
            else
            {
                target.ItemNumberSchema = source.ItemNumberSchema.ConvertFromDto(referenceHandler)!;
            }

            return target;
        }

        /// <summary>
        /// Copies into a list sized up front from Count. Items are copied as they are, so a null
        /// entry stays null and an empty source gives an empty list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static global::System.Collections.Generic.List<string?> MapToListOfString(global::System.Collections.Generic.IReadOnlyCollection<string?> source)
        {
            var target = new global::System.Collections.Generic.List<string?>(source.Count);
            foreach (var item in source)
            {
                target.Add(item == null ? null! : item);
            }

            return target;
        }
    }
}
