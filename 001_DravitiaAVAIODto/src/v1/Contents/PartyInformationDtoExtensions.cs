/*
 * Converts PartyInformation models to and from PartyInformationDto. Mapperly maps the plain
 * members, but the BankingInformation list is excluded from generation and filled by hand through
 * the shared IAvaIoMappingReferenceHandler. An entry the handler already knows is reused; any
 * other entry is converted with that same handler. The party is registered before its entries are
 * processed. Public overloads start a fresh handler, while internal ones take one from an
 * enclosing conversion.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class PartyInformationDtoExtensions
    {
        /// <summary>
        /// Excluded so the generator leaves the list alone, and the handler-aware loop in the
        /// internal ConvertToDto builds it.
        /// </summary>
        [MapperIgnoreTarget(nameof(PartyInformationDto.BankingInformation))]
        private static partial PartyInformationDto MapToDto(this Dravitia.AVA.Contents.PartyInformation source);

        public static PartyInformationDto ConvertToDto(this Dravitia.AVA.Contents.PartyInformation source)
        {
            if (source is null)
            {
                return default;
            }

            var result = source.ConvertToDto(new AvaIoMappingReferenceHandler());
            return result;
        }

        internal static PartyInformationDto ConvertToDto(this Dravitia.AVA.Contents.PartyInformation source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return default;
            }

            var dto = source.MapToDto();

            referenceHandler.AddReference(source, dto);

            // A null source list stays null on the dto, while an empty one becomes an empty list,
            // so the difference survives the conversion.
            if (source.BankingInformation != null)
            {
                dto.BankingInformation = new List<BankingInformationDto>();
            }

            // Any() == true is false for both null and empty, so the loop runs only when there is
            // at least one entry, and the list created above is then non-null.
            if (source.BankingInformation?.Any() == true)
            {
                foreach (var bankingInfo in source.BankingInformation)
                {
                    // An entry this handler already knows is added as its existing dto instead of
                    // being mapped again, so one banking object maps to one dto.
                    if (referenceHandler.TryGetRetReference(bankingInfo, out BankingInformationDto existingDto))
                    {
                        dto.BankingInformation.Add(existingDto);
                    }
                    else
                    {
                        var mappedBankingInformation = bankingInfo.ConvertToDto(referenceHandler);
                        dto.BankingInformation.Add(mappedBankingInformation);
                    }
                }
            }

            return dto;
        }

        /// <summary>
        /// The generator ignores the dto's list; the loop below adds the entries to the model
        /// instead.
        /// </summary>
        [MapperIgnoreSource(nameof(PartyInformationDto.BankingInformation))]
        private static partial Dravitia.AVA.Contents.PartyInformation MapFromDto(this PartyInformationDto source);

        public static Dravitia.AVA.Contents.PartyInformation ConvertFromDto(this PartyInformationDto source)
        {
            if (source is null)
            {
                return default;
            }

            var result = source.ConvertFromDto(new AvaIoMappingReferenceHandler());
            return result;
        }

        internal static Dravitia.AVA.Contents.PartyInformation ConvertFromDto(this PartyInformationDto source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return default;
            }

            var model = source.MapFromDto();
            referenceHandler.AddReference(source, model);


            // No list is created in this direction. Entries are added to model.BankingInformation
            // as MapFromDto left it, so that collection must exist whenever the dto has entries. A
            // null or empty dto list adds nothing.
            if (source.BankingInformation?.Any() == true)
            {
                foreach (var bankingInfo in source.BankingInformation)
                {
                    if (referenceHandler.TryGetRetReference(bankingInfo, out Dravitia.AVA.Contents.BankingInformation existingModel))
                    {
                        model.BankingInformation.Add(existingModel);
                    }
                    else
                    {
                        var mappedBankingInformation = bankingInfo.ConvertFromDto(referenceHandler);
                        model.BankingInformation.Add(mappedBankingInformation);
                    }
                }
            }

            return model;
        }
    }
}
