/*
 * Maps a GAEB XML acceptance flag to an AVA commission status. A basic rejection gives Removed,
 * and an alternative acceptance gives Commissioned. Any other value throws
 * NotImplementedException, which aborts the caller's conversion.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        internal static ComissionStatus Get(tgAccepted givenGaebxmlComissionStatus)
        {
            if (givenGaebxmlComissionStatus == tgAccepted.BasReject)
            {
                return ComissionStatus.Removed;
            }
            if (givenGaebxmlComissionStatus == tgAccepted.AltAccept)
            {
                return ComissionStatus.Commissioned;
            }
            throw new System.NotImplementedException("GAEB XML 3.2 2013 comission status not recognized and supported.");
        }
    }
}
