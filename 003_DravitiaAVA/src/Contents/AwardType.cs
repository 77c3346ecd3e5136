/*
 * Kinds of award procedure for a project, as held in ProjectInformation.AwardType; Unspecified,
 * the zero value, is what a new ProjectInformation starts with.
 */
namespace Dravitia.AVA.Contents
{
    public enum AwardType
    {
        Unspecified,
        OpenProcurement,
        ClosedProducrement,
        NegotiationProcurementWithoutPublicAnnouncement,
        NegotiationProcurement,
        OpenCall,
        SelectedCallWithoutPublicCompetition,
        SelectedCall,
        DirectAward,
        InternationalNATOProcurement,
        CompetitiveDialog,
        InnovationPartnership
    }
}
