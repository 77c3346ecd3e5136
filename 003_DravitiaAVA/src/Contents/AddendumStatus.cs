/*
 * States an addendum can be in; Unknown, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum AddendumStatus
    {
        Unknown,
        Recognized,
        Filed,
        Offered,
        Withdrawn,
        Rejected,
        RejectionObjected,
        FormallyAcknowledged,
        Approved
    }
}
