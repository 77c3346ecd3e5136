/*
 * Builds the GAEB XML 3.3 info header, stamping the current local date and time, the fixed schema
 * version and version date, the program names, and a certification flag when requested.
 */
using System;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetGAEBInfo
    {
        public static tgGAEBInfo Get(string brandingUrl, bool isCertified = false, string customGaebProgName = null)
        {
            var gaebInfo = new tgGAEBInfo
            {
                Date = DateTime.Now,
                ProgName = string.IsNullOrWhiteSpace(customGaebProgName) ? Converter.GetBrandingProgName(brandingUrl) : customGaebProgName,
                ProgSystem = Converter.GetBrandingProgName(brandingUrl),
                Time = DateTime.Now,
                VersDate = tgGAEBVersDate.Item201905,
                Version = tgVersion.Item33,
            };

            // When false, Certific keeps its default.
            if (isCertified)
            {
                gaebInfo.Certific = tgCertific.Available;
            }

            return gaebInfo;
        }
    }
}
