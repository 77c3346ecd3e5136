using System;
using System.CodeDom.Compiler;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.IO.Dto.v1.Contents;

public static class AddendumStatusDtoExtensions
{
    /// <summary>
    /// Converts a <see cref="AddendumStatus" /> instance to a <see cref="AddendumStatusDto" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="AddendumStatus" /> instance.</param>
    /// <returns>The converted <see cref="AddendumStatusDto" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static AddendumStatusDto ConvertToDto(this AddendumStatus source)
    {
        return source switch
        {
            AddendumStatus.Unknown => AddendumStatusDto.Unknown,
            AddendumStatus.Recognized => AddendumStatusDto.Recognized,
            AddendumStatus.Filed => AddendumStatusDto.Filed,
            AddendumStatus.Offered => AddendumStatusDto.Offered,
            AddendumStatus.Withdrawn => AddendumStatusDto.Withdrawn,
            AddendumStatus.Rejected => AddendumStatusDto.Rejected,
            AddendumStatus.RejectionObjected => AddendumStatusDto.RejectionObjected,
            AddendumStatus.FormallyAcknowledged => AddendumStatusDto.FormallyAcknowledged,
            AddendumStatus.Approved => AddendumStatusDto.Approved,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(Dravitia.AVA.Contents.AddendumStatus)} is not supported"),
        };
    }

    /// <summary>
    /// Converts a <see cref="AddendumStatusDto" /> instance to a <see cref="AddendumStatus" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="AddendumStatusDto" /> instance.</param>
    /// <returns>The converted <see cref="AddendumStatus" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static AddendumStatus ConvertFromDto(this AddendumStatusDto source)
    {
        return source switch
        {
            AddendumStatusDto.Unknown => AddendumStatus.Unknown,
            AddendumStatusDto.Recognized => AddendumStatus.Recognized,
            AddendumStatusDto.Filed => AddendumStatus.Filed,
            AddendumStatusDto.Offered => AddendumStatus.Offered,
            AddendumStatusDto.Withdrawn => AddendumStatus.Withdrawn,
            AddendumStatusDto.Rejected => AddendumStatus.Rejected,
            AddendumStatusDto.RejectionObjected => AddendumStatus.RejectionObjected,
            AddendumStatusDto.FormallyAcknowledged => AddendumStatus.FormallyAcknowledged,
            AddendumStatusDto.Approved => AddendumStatus.Approved,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(AddendumStatusDto)} is not supported"),
        };
    }
}
