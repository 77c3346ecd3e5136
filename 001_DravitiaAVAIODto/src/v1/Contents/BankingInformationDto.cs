/*
 * Converts between the domain BankingInformation and the flat BankingInformationDto in both
 * directions. Each public ConvertToDto or ConvertFromDto creates a new
 * AvaIoMappingReferenceHandler and hands it to the internal overload. That overload returns null
 * for null input, calls the Mapperly-generated partial map method, then registers the source and
 * result pair with the handler before returning the result. Because the internal overloads take
 * the handler as a parameter, a caller can pass one handler through several conversions.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;
using System;

namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class BankingInformationDto
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public string IBAN { get; set; }

    public string AccountNumber { get; set; }

    public string BIC { get; set; }

    public string RoutingNumber { get; set; }
}


// "Id" is a special member which is not mapped implicitly

[Mapper(IgnoreObsoleteMembersStrategy = IgnoreObsoleteMembersStrategy.Both)]
public static partial class BankingInformationDtoExtensions
{
    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static BankingInformationDto ConvertToDto(this BankingInformation source)
        => source.ConvertToDto(new AvaIoMappingReferenceHandler());

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    internal static BankingInformationDto ConvertToDto(
        this BankingInformation source,
        IAvaIoMappingReferenceHandler referenceHandler)
    {
        // Null input yields null without touching the handler, so no null pair is ever registered.
        if (source == null)
        {
            return null;
        }

        BankingInformationDto bankingInformationDto = MapToDto(source);
        // Registration happens only after mapping succeeds, so the handler records the finished
        // DTO paired with its source object.
        referenceHandler.AddReference(source, bankingInformationDto);

        return bankingInformationDto;
    }

    /// <summary>
    /// nameof(IdElement.Id) only supplies the member name "Id", so this maps the source's Id onto
    /// the DTO's Id by that name.
    /// </summary>
    [MapProperty(nameof(IdElement.Id), nameof(BankingInformationDto.Id))]
    private static partial BankingInformationDto MapToDto(this BankingInformation source);

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static BankingInformation ConvertFromDto(this BankingInformationDto source)
        => source.ConvertFromDto(new AvaIoMappingReferenceHandler());

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    internal static BankingInformation ConvertFromDto(
        this BankingInformationDto source,
        IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        BankingInformation bankingInformation = MapFromDto(source);
        referenceHandler.AddReference(source, bankingInformation);

        return bankingInformation;
    }

    [MapProperty(nameof(BankingInformationDto.Id), nameof(IdElement.Id))]
    private static partial BankingInformation MapFromDto(this BankingInformationDto source);
}
