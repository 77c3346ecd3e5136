/*
 * Maps the GAEB XML accepted flag to an AVA commission status. A rejected basic item becomes
 * Removed and an accepted alternative becomes Commissioned. The group converter calls it only when
 * Accepted is specified.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        /// <summary>
        /// Only the two known values are mapped; any other value stops the import.
        /// </summary>
        internal static ComissionStatus Get(tgAccepted givenGaebxmlComissionStatus)
        {
            if (givenGaebxmlComissionStatus == tgAccepted.BasReject)
            {
                return ComissionStatus.Removed;
            }
            else if (givenGaebxmlComissionStatus == tgAccepted.AltAccept)
            {
                 return ComissionStatus.Commissioned;
            }
            
            throw new NotImplementedException("GAEB XML 3.2.3 comission status not recognized and supported.");
        }
    }
}
