/*
 * Converts between the NoteText content model and NoteTextDto in both directions. In each
 * direction, Mapperly copies the plain members through a private partial method. The source/target
 * pair is then registered with an IAvaIoMappingReferenceHandler, and the ignored members are
 * filled in by hand in a local function. That function reuses any target the handler already holds
 * for a nested object, and otherwise converts the object with the same handler. Public overloads
 * start a fresh handler, while internal overloads take a caller's handler so a whole object graph
 * shares one; converting from a DTO also keeps at most one of plain and HTML text for long and
 * short text.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

[Mapper(EnumMappingStrategy = EnumMappingStrategy.ByName)]
public static partial class NoteTextDtoExtensions
{
    /// <summary>
    /// Mapperly fills in this method from the matching members. The four ignored targets hold
    /// nested objects and lists, which ConvertToDto sets afterwards so that they pass through the
    /// reference handler.
    /// </summary>
    [MapperIgnoreTarget(nameof(NoteTextDto.StandardizedDescription))]
    [MapperIgnoreTarget(nameof(NoteTextDto.OenormNoteTextProperties))]
    [MapperIgnoreTarget(nameof(NoteTextDto.ProjectCatalogues))]
    [MapperIgnoreTarget(nameof(NoteTextDto.CatalogueReferences))]
    private static partial NoteTextDto MapToDto(this NoteText source);

    /// <summary>
    /// A null source returns null before any handler is created; otherwise a new
    /// AvaIoMappingReferenceHandler limits object reuse to this one call.
    /// </summary>
    public static NoteTextDto? ConvertToDto(this NoteText? source)
    {
        if (source == null)
        {
            return null;
        }

        return source.ConvertToDto(new AvaIoMappingReferenceHandler());
    }

    /// <summary>
    /// Parent converters call this overload with their own handler, so the whole graph shares one
    /// lookup. The null check is repeated because callers pass member values that may be null.
    /// </summary>
    internal static NoteTextDto? ConvertToDto(this NoteText? source, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var target = source.MapToDto();
        // The pair is registered before the nested members are converted, so a nested object that
        // leads back to this same NoteText resolves to this target instead of being converted
        // again.
        referenceHandler.AddReference(source, target);

        NoteTextDto before(NoteText source_, NoteTextDto target_)
        {
            // A nested object already converted earlier with this handler is reused, so two
            // references to one StandardizedDescription end up pointing at one DTO.
            if (referenceHandler.TryGetRetReference<StandardizedDescriptionDto>(source_.StandardizedDescription, out var existingStandardizedDescription))
            {
                target_.StandardizedDescription = existingStandardizedDescription;
            }
            else
            {
                target_.StandardizedDescription = source_.StandardizedDescription.ConvertToDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference<OenormNoteTextPropertiesDto>(source_.OenormNoteTextProperties, out var existingOenormNoteTextProperties))
            {
                target_.OenormNoteTextProperties = existingOenormNoteTextProperties;
            }
            else
            {
                target_.OenormNoteTextProperties = source_.OenormNoteTextProperties.ConvertToDto(referenceHandler);
            }

            // ProjectCatalogues gets an empty list whenever the source list is not null, so an
            // empty source list maps to an empty list. CatalogueReferences below is only created
            // when the source has at least one item; otherwise it keeps the DTO's initial value.
            if (source_.ProjectCatalogues != null)
            {
                target_.ProjectCatalogues = new List<CatalogueDto>();
            }
            if (source_.ProjectCatalogues?.Any() == true)
            {
                foreach (var item in source_.ProjectCatalogues)
                {
                    // Each item is looked up on its own, so a list holding the same catalogue
                    // twice yields the same CatalogueDto twice.
                    if (referenceHandler.TryGetRetReference<CatalogueDto>(item, out var existingProjectCatalogues))
                    {
                        target_.ProjectCatalogues.Add(existingProjectCatalogues);
                    }
                    else
                    {
                        var convertedItem = item.ConvertToDto(referenceHandler);
                        target_.ProjectCatalogues.Add(convertedItem);
                    }
                }
            }

            if (source_.CatalogueReferences?.Any() == true)
            {
                target_.CatalogueReferences = new List<CatalogueReferenceDto>();
                foreach (var item in source_.CatalogueReferences)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueReferenceDto>(item, out var existingCatalogueReferences))
                    {
                        target_.CatalogueReferences.Add(existingCatalogueReferences);
                    }
                    else
                    {
                        var convertedItem = item.ConvertToDto(referenceHandler);
                        target_.CatalogueReferences.Add(convertedItem);
                    }
                }
            }

            return target_;
        }

        // The local function before runs only after MapToDto and AddReference, and its result is
        // the returned DTO.
        var afterMapResult = before(source, target);
        return afterMapResult;
    }

    /// <summary>
    /// Besides the nested members, all four text members are ignored here because the
    /// three-argument ConvertFromDto assigns them by the plain-or-HTML rules below.
    /// </summary>
    [MapperIgnoreTarget(nameof(NoteText.StandardizedDescription))]
    [MapperIgnoreTarget(nameof(NoteText.OenormNoteTextProperties))]
    [MapperIgnoreTarget(nameof(NoteText.ProjectCatalogues))]
    [MapperIgnoreTarget(nameof(NoteText.CatalogueReferences))]
    [MapperIgnoreTarget(nameof(NoteText.ShortText))]
    [MapperIgnoreTarget(nameof(NoteText.HtmlShortText))]
    [MapperIgnoreTarget(nameof(NoteText.LongText))]
    [MapperIgnoreTarget(nameof(NoteText.HtmlLongText))]
    private static partial NoteText MapFromDto(this NoteTextDto source);

    /// <summary>
    /// Uses a new FromDtoConversionOptions, so the short-text preference comes from that type's
    /// default.
    /// </summary>
    public static NoteText? ConvertFromDto(this NoteTextDto? source)
    {
        return source.ConvertFromDto(new FromDtoConversionOptions());
    }

    public static NoteText? ConvertFromDto(this NoteTextDto? source, FromDtoConversionOptions fromDtoConversionOptions)
    {
        if (source == null)
        {
            return null;
        }

        // Each public call gets its own handler.
        return source.ConvertFromDto(fromDtoConversionOptions, new AvaIoMappingReferenceHandler());
    }

    internal static NoteText? ConvertFromDto(this NoteTextDto? source, FromDtoConversionOptions fromDtoConversionOptions, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var target = source.MapFromDto();
        referenceHandler.AddReference(source, target);

        NoteText before(NoteTextDto source_, NoteText target_)
        {
            // Nested conversions here take only the handler, not fromDtoConversionOptions. A null
            // DTO member yields null, and the ! only silences the nullable warning.
            if (referenceHandler.TryGetRetReference<Dravitia.AVA.Contents.StandardizedDescription>(source_.StandardizedDescription, out var existingStandardizedDescription))
            {
                target_.StandardizedDescription = existingStandardizedDescription!;
            }
            else
            {
                target_.StandardizedDescription = source_.StandardizedDescription.ConvertFromDto(referenceHandler)!;
            }
            if (referenceHandler.TryGetRetReference<OenormNoteTextProperties>(source_.OenormNoteTextProperties, out var existingOenormNoteTextProperties))
            {
                target_.OenormNoteTextProperties = existingOenormNoteTextProperties!;
            }
            else
            {
                target_.OenormNoteTextProperties = source_.OenormNoteTextProperties.ConvertFromDto(referenceHandler)!;
            }

            // Items are added to the ProjectCatalogues collection of the new NoteText rather than
            // to a new list. A null or empty DTO list adds nothing.
            if (source_.ProjectCatalogues?.Any() == true)
            {
                foreach (var item in source_.ProjectCatalogues)
                {
                    if (referenceHandler.TryGetRetReference<Dravitia.AVA.Contents.Catalogue>(item, out var existingProjectCatalogues))
                    {
                        target_.ProjectCatalogues.Add(existingProjectCatalogues!);
                    }
                    else
                    {
                        var convertedItem = item.ConvertFromDto(referenceHandler)!;
                        target_.ProjectCatalogues.Add(convertedItem);
                    }
                }
            }


            if (source_.CatalogueReferences?.Any() == true)
            {
                foreach (var item in source_.CatalogueReferences)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueReference>(item, out var existingCatalogueReferences))
                    {
                        target_.CatalogueReferences.Add(existingCatalogueReferences!);
                    }
                    else
                    {
                        var convertedItem = item.ConvertFromDto(referenceHandler)!;
                        target_.CatalogueReferences.Add(convertedItem);
                    }
                }
            }

            // At most one long-text member is assigned: the only non-null one, or HtmlLongText
            // when both are set. For example, LongText "a" with HtmlLongText "<b>a</b>" assigns
            // only HtmlLongText, and both null assigns neither.
            if (source_.LongText == null && source_.HtmlLongText != null)
            {
                target_.HtmlLongText = source_.HtmlLongText;
            }
            else if (source_.LongText != null && source_.HtmlLongText == null)
            {
                target_.LongText = source_.LongText;
            }
            else if (source_.HtmlLongText != null)
            {
                target_.HtmlLongText = source_.HtmlLongText;
            }
            else if (source_.LongText != null)
            {
                target_.LongText = source_.LongText;
            }

            // The option decides the tie when both short texts are set: true picks HtmlShortText
            // and false picks ShortText. When only one is set it is taken either way, and when
            // both are null neither is assigned.
            if (fromDtoConversionOptions.PreferHtmlShortTextOverPlain)
            {
                if (source_.ShortText == null && source_.HtmlShortText != null)
                {
                    target_.HtmlShortText = source_.HtmlShortText;
                }
                else if (source_.ShortText != null && source_.HtmlShortText == null)
                {
                    target_.ShortText = source_.ShortText;
                }
                else if (source_.HtmlShortText != null)
                {
                    target_.HtmlShortText = source_.HtmlShortText;
                }
                else if (source_.ShortText != null)
                {
                    target_.ShortText = source_.ShortText;
                }
            }
            else
            {
                if (source_.HtmlShortText == null && source_.ShortText != null)
                {
                    target_.ShortText = source_.ShortText;
                }
                else if (source_.HtmlShortText != null && source_.ShortText == null)
                {
                    target_.HtmlShortText = source_.HtmlShortText;
                }
                else if (source_.ShortText != null)
                {
                    target_.ShortText = source_.ShortText;
                }
                else if (source_.HtmlShortText != null)
                {
                    target_.HtmlShortText = source_.HtmlShortText;
                }
            }

            return target_;
        }

        var afterMapResult = before(source, target);
        return afterMapResult;
    }

    private static partial AdditionTypeDto MapToAdditionTypeDto(AdditionType source);

    private static partial AdditionType MapToAdditionType(AdditionTypeDto source);
}
