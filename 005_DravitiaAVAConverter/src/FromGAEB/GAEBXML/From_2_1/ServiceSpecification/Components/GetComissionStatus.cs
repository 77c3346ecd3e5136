/*
 * Maps a GAEB XML 2.1 acceptance value to a commission status: AltAccept becomes Commissioned and
 * BasReject becomes Removed.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        internal static ComissionStatus Get(tgAccepted givenGaebXmlComissionStatus)
        {
            if (givenGaebXmlComissionStatus == tgAccepted.AltAccept)
            {
                return ComissionStatus.Commissioned;
            }
            if (givenGaebXmlComissionStatus == tgAccepted.BasReject)
            {
                return ComissionStatus.Removed;
            }
            // Any other tgAccepted value throws. The group converter calls this whenever Accepted
            // is specified, so such input aborts that group's conversion.
            throw new System.NotImplementedException("GAEB XML 2.1 comission status not recognized and supported.");
        }
    }
}
