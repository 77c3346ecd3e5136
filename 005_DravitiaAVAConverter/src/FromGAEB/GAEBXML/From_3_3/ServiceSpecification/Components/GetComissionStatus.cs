using System;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Components
{
    using GAEBXML = Dravitia.GAEB.GAEBXML.Schemas.V3_3;

    internal static class GetComissionStatus
    {
        /// <summary>
        /// Only the two known values are mapped. Any other value throws, so callers must check that Accepted
        /// is specified first.
        /// </summary>
        internal static Contents.ServiceSpecificationContents.ComissionStatus Get(GAEBXML.tgAccepted givenGaebxmlComissionStatus)
        {
            if (givenGaebxmlComissionStatus == GAEBXML.tgAccepted.AltAccept)
            { return Contents.ServiceSpecificationContents.ComissionStatus.Commissioned; }
            if (givenGaebxmlComissionStatus == GAEBXML.tgAccepted.BasReject)
            { return Contents.ServiceSpecificationContents.ComissionStatus.Removed; }
            throw new NotImplementedException("GAEB XML 3.3 comission status not recognized and supported.");
        }
    }
}
