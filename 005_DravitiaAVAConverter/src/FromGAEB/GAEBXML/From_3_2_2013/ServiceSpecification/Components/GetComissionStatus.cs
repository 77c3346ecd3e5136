using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Components
{
    /// <summary>
    /// Maps the GAEB Accepted flag; any value other than Yes or No throws.
    /// </summary>
    internal static class GetComissionStatus
    {
        internal static ComissionStatus Get(tgAccepted givenGaebxmlComissionStatus)
        {
            if (givenGaebxmlComissionStatus == tgAccepted.No)
            {
                return ComissionStatus.Removed;
            }
            if (givenGaebxmlComissionStatus == tgAccepted.Yes)
            {
                return ComissionStatus.Removed;
            }
            throw new System.NotImplementedException("GAEB XML 3.2 2013 comission status not recognized and supported.");
        }
    }
}
