/*
 * Maps a GAEB XML acceptance value to the AVA commission status and recognises just two of its
 * values.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Components
{
    /// <summary>
    /// This returns a AVA Contents <see cref="ComissionStatus"/> based on a given GAEB XML <see cref="tgAccepted"/>
    /// </summary>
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
            // Any other acceptance value aborts the conversion with an exception instead of
            // falling back to a default status.
            throw new NotImplementedException("GAEB XML 3.1 2007 comission status not recognized and supported.");
        }
    }
}
