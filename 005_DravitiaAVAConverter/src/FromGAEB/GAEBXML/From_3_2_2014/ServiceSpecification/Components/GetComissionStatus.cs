/*
 * Maps a GAEB XML 3.2 (2014) acceptance value to a ComissionStatus. Only BasReject (Removed) and
 * AltAccept (Commissioned) are mapped, and every other value throws NotImplementedException.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Components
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

            throw new NotImplementedException("GAEB XML 3.2 2014 comission status not recognized and supported.");
        }
    }
}
