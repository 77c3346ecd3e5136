/*
 * Defines the transfer shape for a position's hold-out settings and converts it to and from the
 * domain type PositionHoldOutProperties. Each public ConvertToDto or ConvertFromDto call creates a
 * new reference handler. It passes that handler to an internal overload, which builds the copy
 * through a private MapToDto or MapFromDto and then registers the source/target pair with the
 * handler. Scalars are copied unchanged. The two enums are translated member by member through
 * private switch methods that throw on values they do not list. The list of base position
 * references is copied item by item, so the result never shares a list with its source.
 */
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Carries hold-out data between the domain model and serialized form: an identifier, a type, a
    /// duration with its unit, and the ids of the base positions it refers to.
    /// </summary>
    public class PositionHoldOutPropertiesDto
    {
        public Guid Id { get; set; }

        public HoldOutTypeDto HoldOutType { get; set; }

        public decimal HoldOutDuration { get; set; }

        public HoldOutDurationUnitDto HoldOutDurationUnit { get; set; }

        /// <summary>
        /// In the domain-to-DTO direction this holds a new list built from the source, or null when
        /// the source list is null.
        /// </summary>
        public List<Guid> BasePositionReferences { get; set; }
    }

    /// <summary>
    /// Conversion extension methods between PositionHoldOutProperties and
    /// PositionHoldOutPropertiesDto. The public pair starts a fresh mapping; the internal pair
    /// joins a mapping that already has a handler.
    /// </summary>
    public static class PositionHoldOutPropertiesDtoExtensions
    {
        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto? MapToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties? source)
        {
            // A null source yields null rather than an empty DTO; the public and internal wrappers
            // check this as well.
            if (source == null)
            {
                return null;
            }

            var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto();
            target.Id = source.Id;
            // A domain value with no named counterpart, such as an integer cast to the enum,
            // throws ArgumentOutOfRangeException here, and the whole conversion fails.
            target.HoldOutType = MapToHoldOutTypeDto(source.HoldOutType);
            // The amount is copied without conversion, so 2.5 with unit Weeks stays 2.5 Weeks; the
            // amount means nothing without HoldOutDurationUnit.
            target.HoldOutDuration = source.HoldOutDuration;
            target.HoldOutDurationUnit = MapToHoldOutDurationUnitDto(source.HoldOutDurationUnit);
            if (source.BasePositionReferences != null)
            {
                // ToList builds a new list with the same Guids in the same order. Adding to or
                // removing from the DTO list later does not change the domain object's list.
                target.BasePositionReferences = System.Linq.Enumerable.ToList(source.BasePositionReferences);
            }
            else
            {
                // A null source list stays null in the DTO instead of becoming an empty list; the
                // null-forgiving operator only silences the nullable warning for the non-nullable
                // property.
                target.BasePositionReferences = null!;
            }

            return target;
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties"/> to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties? source)
        {
            // Without the early return, a null source would still reach the internal overload and
            // be handled there; the result is null either way.
            if (source == null) return null;
            // Each public call gets its own handler, so two separate calls never see each other's
            // registered objects. Nested conversions that must share objects call the internal
            // overload with one handler.
            return ConvertToDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            var target = MapToDto(source);
            // The pair is registered after the copy is complete. Converters that share this
            // handler, like the list loops elsewhere in this document, look items up through
            // TryGetRetReference and can then reuse this target.
            referenceHandler.AddReference(source, target);
            return target;
        }

        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties? MapFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto? source)
        {
            if (source == null)
            {
                return null;
            }

            // Id is not set at construction; it is assigned at the end of the method.
            var target = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties();
            target.HoldOutType = MapToHoldOutType(source.HoldOutType);
            target.HoldOutDuration = source.HoldOutDuration;
            target.HoldOutDurationUnit = MapToHoldOutDurationUnit(source.HoldOutDurationUnit);
            // The Guids go into the list the new domain object already holds. If that list is
            // null, or the DTO list is null, no references are copied. If both exist, every Guid
            // is appended in order, including duplicates.
            if (source.BasePositionReferences != null && target.BasePositionReferences != null)
            {
                foreach (var item in source.BasePositionReferences)
                {
                    target.BasePositionReferences.Add(item);
                }
            }

            // Id is copied as is, so the round trip domain → DTO → domain keeps the same
            // identifier.
            target.Id = source.Id;
            return target;
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto"/> to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto? source)
        {
            if (source == null) return null;
            return ConvertFromDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            // Nested objects need no lookups here, so the handler is used only to record this pair
            // for later lookups.
            var target = MapFromDto(source);
            referenceHandler.AddReference(source, target);
            return target;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto MapToHoldOutTypeDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType source)
        {
            // Unknown, Base, Extension and Rent map to the DTO members of the same name, for
            // example HoldOutType.Rent → HoldOutTypeDto.Rent. Any other value throws.
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto target = source switch
            {
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Unknown => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Unknown,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Base => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Base,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Extension => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Extension,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Rent => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Rent,
                _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutType is not supported")
            };
            return target;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto MapToHoldOutDurationUnitDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit source)
        {
            // Maps each of the six units by name, for example Hours →
            // HoldOutDurationUnitDto.Hours. The unit scale is not touched, so no value is
            // converted between units.
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto target = source switch
            {
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Unknown => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Unknown,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Minutes => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Minutes,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Hours => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Hours,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Days => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Days,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Weeks => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Weeks,
                global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Months => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Months,
                _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutDurationUnit is not supported")
            };
            return target;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType MapToHoldOutType(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto source)
        {
            // The reverse of MapToHoldOutTypeDto. A DTO value outside the four named members, for
            // example one read from input as an undefined number, throws
            // ArgumentOutOfRangeException.
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType target = source switch
            {
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Unknown => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Unknown,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Base => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Base,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Extension => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Extension,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Rent => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Rent,
                _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutTypeDto is not supported")
            };
            return target;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit MapToHoldOutDurationUnit(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto source)
        {
            // The reverse of MapToHoldOutDurationUnitDto. It has the same six members, and an
            // undefined DTO value throws instead of falling back to Unknown.
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit target = source switch
            {
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Unknown => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Unknown,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Minutes => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Minutes,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Hours => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Hours,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Days => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Days,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Weeks => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Weeks,
                global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Months => global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Months,
                _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutDurationUnitDto is not supported")
            };
            return target;
        }
    }
}
