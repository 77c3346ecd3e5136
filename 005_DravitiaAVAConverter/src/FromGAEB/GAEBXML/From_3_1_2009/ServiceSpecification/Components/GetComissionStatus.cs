/*
 * Maps a GAEB XML 3.1 tgAccepted value to ComissionStatus: AltAccept becomes Commissioned,
 * BasReject becomes Removed, and any other value throws NotImplementedException.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        internal static ComissionStatus Get(tgAccepted givenGaebxmlComissionStatus)
        {
            if (givenGaebxmlComissionStatus == tgAccepted.AltAccept)
            {
                return ComissionStatus.Commissioned;
            }
            if (givenGaebxmlComissionStatus == tgAccepted.BasReject)
            {
                return ComissionStatus.Removed;
            }

            // Any other value aborts the import.
            throw new NotImplementedException("GAEB XML 3.1 2009 comission status not recognized and supported.");
        }
    }
}
