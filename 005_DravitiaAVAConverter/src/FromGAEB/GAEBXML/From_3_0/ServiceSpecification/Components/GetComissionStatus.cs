/*
 * Maps a GAEB XML 3.0 acceptance value onto the converter's commission status: AltAccept becomes
 * Commissioned and BasReject becomes Removed.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        internal static Contents.ServiceSpecificationContents.ComissionStatus Get(tgAccepted givenGaebXmlComissionStatus)
        {
            if (givenGaebXmlComissionStatus == tgAccepted.AltAccept)
            {
                return Contents.ServiceSpecificationContents.ComissionStatus.Commissioned;
            }
            else if (givenGaebXmlComissionStatus == tgAccepted.BasReject)
            {
                return Contents.ServiceSpecificationContents.ComissionStatus.Removed;
            }
            // Any other tgAccepted value ends here, so a caller that forwards it aborts the
            // conversion with this exception.
            throw new NotImplementedException("GAEB XML 3.0 comission status not recognized and supported.");
        }
    }
}
