using System;
using System.CodeDom.Compiler;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.IO.Dto.v1.Contents;

public static class AwardTypeDtoExtensions
{
    /// <summary>
    /// Converts a <see cref="AwardType" /> instance to a <see cref="AwardTypeDto" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="AwardType" /> instance.</param>
    /// <returns>The converted <see cref="AwardTypeDto" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static AwardTypeDto ConvertToDto(this AwardType source)
    {
        return source switch
        {
            AwardType.Unspecified => AwardTypeDto.Unspecified,
            AwardType.OpenProcurement => AwardTypeDto.OpenProcurement,
            AwardType.ClosedProducrement => AwardTypeDto.ClosedProducrement,
            AwardType.NegotiationProcurementWithoutPublicAnnouncement => AwardTypeDto.NegotiationProcurementWithoutPublicAnnouncement,
            AwardType.NegotiationProcurement => AwardTypeDto.NegotiationProcurement,
            AwardType.OpenCall => AwardTypeDto.OpenCall,
            AwardType.SelectedCallWithoutPublicCompetition => AwardTypeDto.SelectedCallWithoutPublicCompetition,
            AwardType.SelectedCall => AwardTypeDto.SelectedCall,
            AwardType.DirectAward => AwardTypeDto.DirectAward,
            AwardType.InternationalNATOProcurement => AwardTypeDto.InternationalNATOProcurement,
            AwardType.CompetitiveDialog => AwardTypeDto.CompetitiveDialog,
            AwardType.InnovationPartnership => AwardTypeDto.InnovationPartnership,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(Dravitia.AVA.Contents.AwardType)} is not supported"),
        };
    }

    /// <summary>
    /// Converts a <see cref="AwardTypeDto" /> instance to a <see cref="AwardType" /> instance.
    /// </summary>
    /// <param name="source">The <see cref="AwardTypeDto" /> instance.</param>
    /// <returns>The converted <see cref="AwardType" /> instance.</returns>
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static AwardType ConvertFromDto(this AwardTypeDto source)
    {
        return source switch
        {
            AwardTypeDto.Unspecified => AwardType.Unspecified,
            AwardTypeDto.OpenProcurement => AwardType.OpenProcurement,
            AwardTypeDto.ClosedProducrement => AwardType.ClosedProducrement,
            AwardTypeDto.NegotiationProcurementWithoutPublicAnnouncement => AwardType.NegotiationProcurementWithoutPublicAnnouncement,
            AwardTypeDto.NegotiationProcurement => AwardType.NegotiationProcurement,
            AwardTypeDto.OpenCall => AwardType.OpenCall,
            AwardTypeDto.SelectedCallWithoutPublicCompetition => AwardType.SelectedCallWithoutPublicCompetition,
            AwardTypeDto.SelectedCall => AwardType.SelectedCall,
            AwardTypeDto.DirectAward => AwardType.DirectAward,
            AwardTypeDto.InternationalNATOProcurement => AwardType.InternationalNATOProcurement,
            AwardTypeDto.CompetitiveDialog => AwardType.CompetitiveDialog,
            AwardTypeDto.InnovationPartnership => AwardType.InnovationPartnership,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(AwardTypeDto)} is not supported"),
        };
    }
}
