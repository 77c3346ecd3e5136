/*
 * Maps a GAEB XML 3.3 acceptance flag to the AVA commission status; only AltAccept and BasReject
 * are handled.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        internal static ComissionStatus Get(tgAccepted givenGaebxmlComissionStatus)
        {
            if (givenGaebxmlComissionStatus == tgAccepted.AltAccept)
            {
                return ComissionStatus.Commissioned;
            }
            else if (givenGaebxmlComissionStatus == tgAccepted.BasReject)
            {
                return ComissionStatus.Removed;
            }
            else
            {
                // Every other tgAccepted value aborts the conversion of the calling group instead
                // of being mapped to a default.
                throw new NotImplementedException("GAEB XML 3.3 comission status not recognized and supported.");
            }
        }
    }
}
