using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        /// <summary>
        /// Only Item0 and Item1 are mapped; any other value stops the import.
        /// </summary>
        internal static ComissionStatus Get(tgAccepted givenGaebxmlComissionStatus)
        {
            if (givenGaebxmlComissionStatus == tgAccepted.Item0)
            {
                return ComissionStatus.Undefined;
            }
            else if (givenGaebxmlComissionStatus == tgAccepted.Item1)
            {
                 return ComissionStatus.Removed;
            }
            
            throw new NotImplementedException("GAEB XML 3.2.3 comission status not recognized and supported.");
        }
    }
}
